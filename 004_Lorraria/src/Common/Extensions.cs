/*
 * Extension helpers for SQL commands, HTTP status codes, collections, strings, streams and byte
 * arrays, SecureString encryption and enum descriptions. Several collection helpers (Add,
 * AddRange, RemoveRange, ClearAndAddRange) go through the ForEach extension here. Every item is
 * therefore attempted, and failures surface together as one AggregateException. Encrypt and
 * DecryptString share the static key and vector. The stream and byte helpers log failures through
 * the shared logger and return null or an empty array instead of throwing.
 */
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.XPath;
using Log = NLog.Config.LoggingConfiguration;

namespace Lorraria.Common
{
    public static class Extensions
    {
        private const string DeprecatedIndicatorMessage = "(### deprecated ###)";
        /// <summary>
        /// A null receiver is skipped by the null-conditional call. Any exception from Dispose is
        /// discarded, so callers cannot tell whether disposal succeeded.
        /// </summary>
        public static void SafeDispose(this IDisposable disposable)
        {
            try
            {
                disposable?.Dispose();
            }
            catch (Exception)
            {
                // swallow
            }
        }

        #region bool helpers

        public static string ToString(this bool value, string trueValue, string falseValue)
        {
            return value ? trueValue : falseValue;
        }
        /// <summary>
        /// A null value counts as false.
        /// </summary>
        public static bool IsTrue(this bool? value)
        {
            return value.GetValueOrDefault();
        }
        #endregion

        #region sql helpers

        /// <summary>
        /// The command is bound to the connection but the connection is not opened. The caller owns
        /// the command and must dispose it.
        /// </summary>
        public static SqlCommand CreateCommand(this SqlConnection connection, string commandText)
        {
            var command = new SqlCommand(commandText, connection);
            return command;
        }

        public static SqlCommand CreateCommand(this SqlConnection connection, string commandText, SqlTransaction transaction)
        {
            var command = new SqlCommand(commandText, connection, transaction);
            return command;
        }

        #endregion

        #region Http
        /// <summary>
        /// Only the 2xx range counts as success: 204 gives true, while 304 and 404 give false.
        /// </summary>
        public static bool IsSuccessStatusCode(this HttpStatusCode statusCode)
        {
            int code = (int)statusCode;
            return code >= 200 && code <= 299;
        }
        #endregion

        #region general

        // a key and vector made afresh for each process: DecryptString reads back what Encrypt gave in the same process
        private static readonly byte[] _encryptionKey = Rijndael.Create().Key;
        private static readonly byte[] _encryptionVector = Rijndael.Create().IV;
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns the candidate split index that leaves the two halves of input closest in length.
        /// For a 10-char input and candidates {3, 6}, 3 gives |3-7|=4 and 6 gives |6-4|=2, so 6
        /// wins. Ties keep the earlier candidate because only a strictly smaller delta replaces it.
        /// input must be non-null.
        /// </summary>
        public static int BestLocationToHalve(this IEnumerable<int> list, string input)
        {
            if (list == null || list.Count() == 0) throw new ArgumentException("list cannot be null or empty", nameof(list));

            var bestLocation = list.FirstOrDefault();
            var delta = int.MaxValue;
            foreach (var location in list)
            {
                var otherHalf = input.Length - location;
                var thisDelta = Math.Abs(location - otherHalf);
                if (thisDelta < delta)
                {
                    bestLocation = location;
                    delta = thisDelta;
                }
            }
            return bestLocation;
        }

        public static (string retVal, bool foundVowel) RemoveLastVowel(this string input, int leadingCharactersToPreserve)
        {
            var vowels = new[]
            {
                'A',
                'E',
                'I',
                'O',
                'U',
                'a',
                'e',
                'i',
                'o',
                'u'
            };

            // find last vowel ignoring the first
            var foundIndex = -1;
            // Scans from the end, and the inner break plus the outer check stop at the rightmost
            // ASCII vowel. y and accented letters do not count.
            for (var inputCharIndex = input.Length - 1; inputCharIndex >= 0; inputCharIndex--)
            {
                foreach (var vowel in vowels)
                {
                    if (input[inputCharIndex] == vowel)
                    {
                        foundIndex = inputCharIndex;
                        break;
                    }
                }

                if (foundIndex != -1) break;
            }

            // The vowel is removed only if it sits at or after index leadingCharactersToPreserve.
            // Bread with 3 preserved loses the a at index 3 and becomes Bred. With 4 preserved it
            // comes back unchanged with false, since any earlier vowel is inside the protected
            // prefix too.
            if (foundIndex >= 0 && foundIndex > leadingCharactersToPreserve - 1)
            {
                return (input.Remove(foundIndex, 1), true);
            }

            return (input, false);
        }

        /// <summary>
        /// Streams lazily in source order, keeping the first element for each key and dropping
        /// later ones. Keys use the default equality comparer.
        /// </summary>
        public static IEnumerable<TSource> DistinctBy<TSource,TKey>(this IEnumerable<TSource> source, Func<TSource,TKey> keySelector)
        {

            HashSet<TKey> seenKeys = new HashSet<TKey>();
            foreach (TSource element in source)
            {
                if (seenKeys.Add(keySelector(element)))
                {
                    yield return element;
                }
            }
        }

        /// <summary>
        /// Keeps going after a failing action, then throws one AggregateException holding every
        /// captured exception. An exception from enumerating the source itself is not caught. A
        /// receiver typed as List&lt;T&gt; binds to its own instance ForEach instead of this one.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> enumerable, Action<T> action)
        {
            var aggregateExceptions = new List<Exception>();
            foreach(var item in enumerable)
            {
                try
                {
                    action(item);
                }
                catch(Exception exception)
                {
                    aggregateExceptions.Add(exception);
                }
            }
            
            if(aggregateExceptions.Any())
            {
                throw new AggregateException("Exceptions caught within ForEach<T> extension.", aggregateExceptions);
            }
        }

        /// <summary>
        /// Stops at the first match, so the predicate is not called for later items. On no match,
        /// result is default(T).
        /// </summary>
        public static bool TryFirstOrDefault<T>(this IEnumerable<T> enumerable, Func<T, bool> predicate, out T result)
        {
            foreach (var item in enumerable)
            {
                if (predicate(item))
                {
                    result = item;
                    return true;
                }
            }
            result = default(T);
            return false;
        }

        public static void AddIfNotContained<T>(this ICollection<T> collection, T item)
        {
            if (!collection.Contains(item))
            {
                collection.Add(item);
            }
        }

        /// <summary>
        /// The null-key check comes first because Dictionary.ContainsKey throws on null. A missing
        /// key and a null key both give default(Tvalue), so a stored default value looks the same
        /// as absence.
        /// </summary>
        public static Tvalue ByKeyOrDefault<Tkey, Tvalue>(this IDictionary<Tkey, Tvalue> dictionary, Tkey key)
        {
            return key == null ? default(Tvalue) : dictionary.ContainsKey(key)? dictionary[key] : default(Tvalue);
        }

        public static void Add<T>(this IList<T> list, params T[] items)
        {
            // Goes through the aggregating ForEach, so every item is attempted and failed adds are
            // reported together at the end.
            items.ForEach(list.Add);
        }

        public static void Add<T>(this ICollection<T> collection, params T[] items)
        {
            items.ForEach(collection.Add);
        }

        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            items.ForEach(collection.Add);
        }

        public static void RemoveRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            // Items not in the collection are skipped without error, because Remove's bool result
            // is discarded.
            items.ForEach(i => collection.Remove(i));
        }

        public static void ClearAndAddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            // Clearing happens before any add. If some adds fail, the collection holds only the
            // items that succeeded when the AggregateException is thrown.
            collection.Clear();
            items.ForEach(collection.Add);
        }

        /// <summary>
        /// Takes up to maxItemsToDequeue items in FIFO order and stops early when the queue
        /// empties. A count of zero or less returns an empty list. Items are removed right away,
        /// not when the result is enumerated.
        /// </summary>
        public static IEnumerable<T> Dequeue<T>(this Queue<T> queue, int maxItemsToDequeue)
        {
            var returnItems = new List<T>();
            while (queue.Any() && maxItemsToDequeue > 0)
            {
                maxItemsToDequeue--;
                returnItems.Add(queue.Dequeue());
            }

            return returnItems;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static void WarnDeprecated(this ILogger logger, string context)
        {
            logger.Warn($"{DeprecatedIndicatorMessage} at {context}");
        }


        /// <summary>
        /// A double keeps about 15 to 17 significant digits, so a decimal with more digits is
        /// rounded.
        /// </summary>
        public static double ToDouble(this decimal input) => Convert.ToDouble(input);

        public static double? ToDouble(this decimal? input) => input == null ? (double?)null : Convert.ToDouble(input.Value);

        /// <summary>
        /// Matches the five tokens case-insensitively with ordinal comparison. Every other input,
        /// null included, gives false, so the nullable result is never null.
        /// </summary>
        public static bool? ToBool(this string input) => new List<string> { "1", "true", "yes", "t", "y" }.Any(x => x.Equals(input, StringComparison.OrdinalIgnoreCase));
        #endregion

        #region byte[] / Stream helpers

        /// <summary>
        /// StreamReader defaults to UTF-8 and honours a leading byte-order mark. A null array makes
        /// MemoryStream throw, which is logged and turned into a null result.
        /// </summary>
        public static string GetString(this byte[] bytes)
        {
            try
            {
                using (var stream = new MemoryStream(bytes))
                {
                    using (var reader = new StreamReader(stream))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
            catch (Exception e)
            {
                _logger.Error(e, "Exception caught translating byte[] to string.");
                return null;
            }
        }

        /// <summary>
        /// Copies from the stream's current position without rewinding. Any failure, including a
        /// null stream, is logged and gives an empty array.
        /// </summary>
        public static byte[] GetBytes(this Stream originStream)
        {
            try
            {
                using (var memoryStream = new MemoryStream())
                {
                    originStream.CopyTo(memoryStream);
                    return memoryStream.ToArray();
                }
            }
            catch (Exception e)
            {
                _logger.Error(e, "Exception caught creating byte array from Stream.");
                return new byte[0];
            }
        }

        public static async Task<byte[]> GetBytesAsync(this Stream originStream)
        {
            try
            {
                using (var memory = new MemoryStream())
                {
                    // Unlike GetBytes, this rewinds seekable streams so the whole content is read
                    // even after earlier reads. Non-seekable streams are read from where they
                    // stand.
                    if (originStream.CanSeek) originStream.Position = 0;
                    await originStream.CopyToAsync(memory);
                    return memory.ToArray();
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Exception caught creating byte array from Stream.");
                return new byte[0];
            }
        }
        #endregion

        public static string FormatWith(this string format, params object[] args)
        {
            // string.Format throws FormatException when a placeholder index has no matching
            // argument.
            return string.Format(format, args);
        }

        public static string MakeEndWith(this string value, string endWith)
        {
            // A null value becomes just endWith. A value that already ends with it is returned as
            // is, so repeated calls never double the suffix.
            return value == null ? endWith : value.EndsWith(endWith) ? value : value + endWith;
        }

        /// <summary>
        /// Gets the left most characters up to the specified max length.
        /// </summary>
        public static string Left(this string str, int maxLength)
        {
            // For a non-empty string, a negative maxLength makes Substring throw.
            return string.IsNullOrEmpty(str) ? str : str.Substring(0, Math.Min(str.Length, maxLength));
        }

        /// <summary>
        /// Gets the right most characters up to the specified max length.
        /// </summary>
        public static string Right(this string str, int maxLength)
        {
            if (string.IsNullOrEmpty(str)) return str;
            var len = Math.Min(str.Length, maxLength);
            // For a non-empty string, a negative maxLength pushes the start index past the end and
            // Substring throws.
            return str.Substring(str.Length - len);
        }

        /// <summary>
        /// Collects the text after each opening quote up to the next quote or the end, then
        /// restarts just past the closing quote. For a 'b' c 'd', the first match captures b at
        /// index 3. The search resumes at index 5, captures d, and the empty remainder ends the
        /// loop, giving [b, d].
        /// </summary>
        public static List<string> FindSubStringsEnclosedWithQuote(this string targetString, bool singleQuote)
        {
            string pattern = singleQuote ? @"'([^']*)" : @"""([^""]*)";
            var match = Regex.Match(targetString, pattern);
            var matchedStrings = new List<string>();
            string strToSearchFrom = targetString;
            while (match.Success)
            {
                matchedStrings.Add(match.Groups[1].Value);
                // The Min guard keeps Substring in range when a quoted run reaches the end of the
                // string with no closing quote.
                strToSearchFrom = strToSearchFrom.Substring(Math.Min(match.Groups[1].Index + match.Groups[1].Length + 1, strToSearchFrom.Length));
                match = Regex.Match(strToSearchFrom, pattern);
            }

            return matchedStrings;
        }


        /// <summary>
        /// Decrypts the String.
        /// </summary>
        /// <param name="securedValueAsBytes">The secured value as bytes.</param>
        /// <returns>SecureString.</returns>
        /// <exception cref="System.ArgumentNullException">securedValueAsBytes</exception>
        /// <exception cref="System.InvalidOperationException">Decoding from byte[2] buffer did not produce exactly one char.</exception>
        public static SecureString DecryptString(this byte[] securedValueAsBytes)
        {
            if (securedValueAsBytes == null)
            {
                throw new ArgumentNullException($"{nameof(securedValueAsBytes)}");
            }

            using (var aes = Rijndael.Create())
            {
                aes.Key = _encryptionKey;
                aes.IV = _encryptionVector;

                var decryptor = aes.CreateDecryptor();
                using (var ms = new MemoryStream(securedValueAsBytes))
                {
                    using (var decryptionStream = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                    {
                        var secured = new SecureString();

                        // each UTF-16 char takes 2 bytes to represent.
                        var buffer = new byte[2];

                        // Reads the decrypted stream two bytes at a time and appends each UTF-16
                        // code unit to the SecureString, so the plaintext is never held as a
                        // managed string.
                        while (decryptionStream.Read(buffer, 0, 2) > 0)
                        {
                            var chars = Encoding.Unicode.GetChars(buffer);

                            if (chars.Length != 1)
                            {
                                throw new InvalidOperationException("Decoding from byte[2] buffer did not produce exactly one char.");
                            }

                            secured.AppendChar(chars[0]);
                        }

                        return secured;
                    }
                }
            }
        }

        /// <summary>
        /// Converts the secure string to encrypted byte array
        /// </summary>
        /// <param name="secureText">The secure text to be encrypted.</param>Secured
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">secureText</exception>
        public static byte[] Encrypt(this SecureString secureText)
        {
            if (secureText == null)
            {
                throw new ArgumentNullException($"{nameof(secureText)}");
            }

            using (var aes = Rijndael.Create())
            {
                aes.Key = _encryptionKey;
                aes.IV = _encryptionVector;

                var encryptor = aes.CreateEncryptor();
                using (var ms = new MemoryStream())
                {
                    using (var cryptoStream = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    {
                        // Store the 'secure text' as unicode (2 byte-per-char) plaintext
                        var plaintext = IntPtr.Zero;

                        try
                        {
                            // Copies the SecureString into an unmanaged UTF-16 buffer, which the
                            // finally block zeroes and frees even if encryption throws.
                            plaintext = Marshal.SecureStringToGlobalAllocUnicode(secureText);

                            //
                            // Buffer the encryption operation one plaintext byte
                            // at a time as to avoid accumulating the entire
                            // plaintext in memory.
                            //
                            for (var i = 0; i < secureText.Length * 2; ++i)
                            {
                                var b = Marshal.ReadByte(plaintext, i);
                                cryptoStream.WriteByte(b);
                            }

                            // Writes the padded last block into the memory stream before
                            // ms.ToArray reads it; without this the tail would be missing. With
                            // the default 128-bit block, a two-char string gives 4 plaintext bytes
                            // and 16 bytes of output.
                            cryptoStream.FlushFinalBlock();
                        }
                        finally
                        {
                            if (IntPtr.Zero != plaintext)
                            {
                                Marshal.ZeroFreeGlobalAllocUnicode(plaintext);
                            }
                        }

                        return ms.ToArray();
                    }
                }
            }
        }


        // Using LazyLoading for Splitting the List
        public static IEnumerable<IEnumerable<T>> Batch<T>(
          this IEnumerable<T> source, int size)
        {
            // Yields each bucket as it fills, then one trimmed array for the remainder, so 5 items
            // in size 2 give [a,b], [c,d], [e]. An empty source yields nothing. size must be
            // positive, or storing the first item fails.
            T[] bucket = null;
            var count = 0;

            foreach (var item in source)
            {
                if (bucket == null)
                    bucket = new T[size];

                bucket[count++] = item;

                if (count != size)
                    continue;

                yield return bucket;

                // A fresh array is started for the next batch, so batches the caller already holds
                // are not overwritten.
                bucket = null;
                count = 0;
            }

            if (bucket != null && count > 0)
            {
                yield return bucket.Take(count).ToArray();
            }
        }

        /// <summary>
        /// ConcurrentBag&lt;T&gt; does not implement ICollection&lt;T&gt;, so bags use this
        /// overload. Items are added one at a time: other threads can see a partly added range, and
        /// the first failure stops the loop.
        /// </summary>
        public static void AddRange<T>(this ConcurrentBag<T> bag, IEnumerable<T> toAdd)
        {
            foreach (var element in toAdd)
            {
                bag.Add(element);
            }
        }

        public static bool TryXPathSelectElement(this XNode root, string expression, out XElement elementFound)
        {
            // XPathSelectElement returns the first matching element or null, and null becomes the
            // false result.
            elementFound = root.XPathSelectElement(expression);
            return elementFound != null;
        }

        #region enums
        public static string GetDescription(this System.Enum value)
        {
            // Reads DescriptionAttribute from the enum member named by ToString. Falls back to
            // ToString when there is no attribute or the description is null. It also falls back
            // for a combined flags value or an undefined number, whose name matches no single
            // member.
            return value.GetType()
                        .GetMember(value.ToString())
                        .FirstOrDefault()
                        ?.GetCustomAttribute(typeof(System.ComponentModel.DescriptionAttribute))
                        is System.ComponentModel.DescriptionAttribute attribute
                            ? attribute.Description ?? value.ToString()
                            : value.ToString();
        }
        #endregion
    }
}
