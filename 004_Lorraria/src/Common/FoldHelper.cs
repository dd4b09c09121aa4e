using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Lorraria.Common
{
    /// <summary>
    /// FoldHelpers is a collection of methods which helps with policies.
    /// </summary>
    public static class FoldHelper
    {
        private static readonly ConcurrentDictionary<Type, List<PropertyInfo>> _propertiesCache = new ConcurrentDictionary<Type, List<PropertyInfo>>();
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Folds the existing model with the new model (actually, takes properties from the <paramref name="existingModel"/>
        /// model which were not provided (i.e. default) in the <paramref name="newModel"/> model.
        /// 
        /// In addition to the original <paramref name="existingModel"/> or <paramref name="newModel"/> properties having default
        /// values this foldHelper will add the extra values in the delvered model. Since we see that null does not override 
        /// some default values at this point (we have to know more about the string's and what may happen to it down the path).
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="existingModel">The original model provided to fold</param>
        /// <param name="newModel">The second model provided to fold</param>
        /// <returns>Resulting folded model.</returns>
        public static T Fold<T>(T existingModel, T newModel, bool foldBooleansOptimistically = false)
        {
            if (existingModel == null) throw new ArgumentNullException(nameof(existingModel));
            if (newModel == null) throw new ArgumentNullException(nameof(newModel));

            var targetType = typeof(T);
            if (existingModel.GetType() == newModel.GetType() && newModel.GetType() != typeof(T))
            {
                // handle cases when we have objects typed in T for one and the implemented object in the other
                // we also want to cover the ITransactionInfo since it may be sent by ubl or ubc and it will 'know' its concrete type
                targetType = newModel.GetType();
            }
            var targetTypeProperties = _propertiesCache.GetOrAdd(targetType, 
                type => targetType.GetProperties().Where(prop => prop.GetCustomAttribute<JsonPropertyAttribute>() != null && prop.GetCustomAttribute<FoldIgnoreAttribute>() == null).ToList());
            targetTypeProperties.ForEach(property =>
            {
                try
                {
                    var originalPropertyValue = property.GetValue(existingModel);
                    var newModelPropertyValue = property.GetValue(newModel);

                    // only override if there isn't a record in the new model for that property
                    if (newModelPropertyValue == null)
                    {
                        property.SetValue(newModel, originalPropertyValue);
                    }

                    if (foldBooleansOptimistically)
                    {
                        if (originalPropertyValue is bool && newModelPropertyValue is bool)
                        {
                            if (((bool)(originalPropertyValue)).Equals(true) && ((bool)(newModelPropertyValue)).Equals(false))
                            {
                                property.SetValue(newModel, true);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    _logger.Debug(e, $"Exception caught trying to fold value for property '{property.Name}'");
                }
            });

            return newModel;
        }

        public static void Fold(Dictionary<string, string> existingPairs, Dictionary<string, string> newPairs)
        {
            existingPairs.ForEach(pair =>
            {
                try
                {
                    var originPropValue = pair.Value;
                    var newModelPropValue = newPairs.ContainsKey(pair.Key) ? newPairs[pair.Key] : null;

                    if (newModelPropValue == null && originPropValue != null)
                    {
                        if (!newPairs.ContainsKey(pair.Key)) newPairs.Add(pair.Key, originPropValue);
                        else newPairs[pair.Key] = originPropValue;
                    }
                }
                catch (Exception e)
                {
                    _logger.Debug(e, $"Exception caught trying to fold value for property '{pair.Key}'");
                }
            });
        }
    }
}
