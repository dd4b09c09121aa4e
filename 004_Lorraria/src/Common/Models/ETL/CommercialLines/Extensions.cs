/*
 * Turns generic commercial policy schedules into their specific subclasses. Each incoming item
 * must be the combined Salesforce schedule record. Its record type ID is looked up in the supplied
 * record types, the type's name picks which subclass constructor copies the record, and items
 * whose type ID or name cannot be resolved are logged as warnings and left out. The result is
 * produced lazily, so the work runs only when enumerated and repeats, with fresh objects and
 * repeated warnings, on every new enumeration.
 */
namespace Lorraria.Common.Models.ETL.CommercialLines
{
    using NLog;
    using System.Collections.Generic;
    using System.Linq;
    using Lorraria.Common.Salesforce;

    public static class Extensions
    {
        /// <summary>
        /// Shared by all calls; used only for the warnings about skipped schedules.
        /// </summary>
        private static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Converts a collection of strongly-typed schedules into a collection of Commercial Policy Schedules.
        /// </summary>
        /// <param name="schedules"></param>
        /// <param name="scheduleRecordTypes"></param>
        /// <returns></returns>
        public static IEnumerable<CommercialPolicySchedule> Specificate(this IEnumerable<CommercialPolicySchedule> schedules, IEnumerable<RecordType> scheduleRecordTypes)
        {
            foreach (var item in schedules)
            {
                // Direct cast: an item of any other runtime type throws InvalidCastException
                // during enumeration rather than being skipped.
                var s = (CommercialPolicyScheduleLorrariaSF)item;
                // Linear search per item; if several record types share an ID, the first one wins.
                var type = scheduleRecordTypes.FirstOrDefault(t => t.ID == s.RecordTypeID);
                if (type == null)
                {
                    _logger.Warn($"Schedule record type ID '{s.RecordTypeID}' could not be resolved to a RecordType.");
                    continue;
                }

                // Names must match exactly, including case and punctuation; for example a record
                // type named "Driver" yields a Driver, while "driver" falls to the default branch.
                switch (type.Name)
                {
                    case "Additional Interest":
                        var interest = new AdditionalInterest(s);
                        yield return interest;
                        break;

                    case "CL Forms & Endorsements":
                        var endorsement = new FormEndorsement(s);
                        yield return endorsement;
                        break;

                    case "Premises":
                        var premises = new Premises(s);
                        yield return premises;
                        break;

                    case "Driver":
                        var driver = new Driver(s);
                        yield return driver;
                        break;

                    case "Vehicle":
                        var vehicle = new Vehicle(s);
                        yield return vehicle;
                        break;

                    case "State":
                        var state = new CommercialStateSchedule(s);
                        yield return state;
                        break;

                    case "Commercial Inland Marine":
                        var commercialinlandmarine = new CommercialInlandMarine(s);
                        yield return commercialinlandmarine;
                        break;

                    //WC related schedules
                    case "Work Comp Included/Excluded Individuals":
                        var wcIndividualSchedules = new WorkersCompensationIndividual(s);
                        yield return wcIndividualSchedules;
                        break;
                    case "Work Comp State/Rate Premium":
                        var wcstatePremiumInfo = new WorkersCompensationStateRatePremiumSchedule(s);
                        yield return wcstatePremiumInfo;
                        break;
                    case "Covered Auto Symbols":
                        var coveredAutoSymbol = new CommercialCoveredAutoSymbolSchedule(s);
                        yield return coveredAutoSymbol;
                        break;

                    // Unmatched names produce no output item, so the result can hold fewer
                    // schedules than the input.
                    default:
                        _logger.Warn($"Schedule record type '{type.Name}' could not be resolved to a Schedule extending type.");
                        break;
                }
            }
        }
    }
}
