/*
 * Expands AL3 text packed with a run-length scheme. Each indicator character is followed by two
 * hex digits giving a repeat count, then the character to repeat, and all text between groups is
 * copied unchanged. The same expansion loop serves a file path, which writes a sibling
 * "_Decompressed" file, and two stream overloads, where the string-returning one goes through an
 * in-memory buffer. IsCompressed checks the first 200 characters for the indicator.
 */
using NLog;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Lorraria.CloudManagement.AL3
{
	public class BusinessDataEnvelope
	{
		public string OriginFile { get; set; }
		public string Container { get; set; }
		public string CustomerID { get; set; }
		public DateTime Recognized { get; set; }
		public string Source { get; set; }
	}

    public class Decompressor
    {
        private static readonly ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Starts a four-character run group: the indicator, two hex count digits, then the
        /// character to repeat.
        /// </summary>
        internal const char IndicatorCharacter = '\x00C3';

        public string Decompress(string al3File, string destinationPath)
        {
            // Any trailing backslashes are trimmed and exactly one is put back, so "C:\out\" with
            // "a\policy.al3" gives "C:\out\policy_Decompressed.al3".
            var destinationFile = destinationPath.TrimEnd('\\') + "\\" +
				Path.GetFileNameWithoutExtension(al3File) + "_Decompressed" +
				Path.GetExtension(al3File);

            try
            {
                using (StreamReader source = new StreamReader(al3File))
                using (StreamWriter target = new StreamWriter(destinationFile))
                {

                    // The whole file is loaded into one string because groups are located by
                    // absolute index within it.
                    string content = source.ReadToEnd();

                    int indexStart = 0;
                    int index = content.IndexOf(IndicatorCharacter, indexStart);
                    string groupLength;
                    int count;
                    string charToRepeat;

                    string groupLength2 = string.Empty;
                    int writtenContentLength = 0;

                    string contentToWrite = string.Empty;

                    while (index >= 0)
                    {
                        groupLength = content.Substring(index + 1, 2);
                        // The count is base 16, so "1F" repeats 31 times and "00" writes nothing.
                        // Non-hex digits throw FormatException, and a group cut short by the end
                        // of the text throws from Substring; both are logged below and rethrown.
                        count = Convert.ToInt32(groupLength, 16);
                        charToRepeat = content.Substring(index + 3, 1);

                        // Copies the literal text since the previous group. For "AB", indicator,
                        // "03", "x", "CD", this writes "AB", then "xxx", and "CD" is written after
                        // the loop.
                        contentToWrite = content.Substring(indexStart, index - indexStart);
                        target.Write(contentToWrite);
                        writtenContentLength += contentToWrite.Length;

                        for (int i = 0; i < count; i++)
                        {
                            target.Write(charToRepeat);
                            writtenContentLength++;
                        }

                        if (index + 4 > content.Length)
                            indexStart = index + 3;
                        else
                            indexStart = index + 4;

                        index = content.IndexOf(IndicatorCharacter, indexStart);
                    }

                    // Copies whatever follows the last group; with no indicator at all, this is
                    // the whole input unchanged.
                    target.Write(content.Substring(indexStart));

                    source.Close();
                    target.Close();
                }
            }
            catch (Exception exp)
            {
                _logger.Error(exp, $"Exception caught decompressing AL3 file '{al3File}'.");
                destinationFile = string.Empty;
                throw;
            }
            return destinationFile;
        }

	    public static async Task<string> Decompress(Stream al3)
	    {
		    using (var decompressed = new MemoryStream())
		    {
			    // The inner overload leaves the MemoryStream open, so it can be rewound here and
			    // read back as the expanded string.
			    await Decompress(al3, decompressed);
			    decompressed.Seek(0, SeekOrigin.Begin);
			    using (var reader = new StreamReader(decompressed))
			    {
				    var data = reader.ReadToEnd();
				    return data;
			    }
			}
	    }

	    public static async Task Decompress(Stream al3File, Stream destinationPath)
		{
			try
			{
				StreamReader source = new StreamReader(al3File);
				StreamWriter target = new StreamWriter(destinationPath);

				string content = await source.ReadToEndAsync();

				int indexStart = 0;
				int index = content.IndexOf(IndicatorCharacter, indexStart);
				string groupLength;
				int count;
				string charToRepeat;

				string groupLength2 = string.Empty;
				int writtenContentLength = 0;

				string contentToWrite = string.Empty;

				while (index >= 0)
				{
					groupLength = content.Substring(index + 1, 2);
					count = Convert.ToInt32(groupLength, 16);
					charToRepeat = content.Substring(index + 3, 1);

					contentToWrite = content.Substring(indexStart, index - indexStart);
					target.Write(contentToWrite);
					writtenContentLength += contentToWrite.Length;

					for (int i = 0; i < count; i++)
					{
						target.Write(charToRepeat);
						writtenContentLength++;
					}

					if (index + 4 > content.Length)
						indexStart = index + 3;
					else
						indexStart = index + 4;

					index = content.IndexOf(IndicatorCharacter, indexStart);
				}

				target.Write(content.Substring(indexStart));
				// The writer is never closed or disposed, so this flush is what pushes its
				// buffered text into the destination; without it, the caller would read a
				// truncated or empty result.
				target.Flush();
			}
			catch (Exception exp)
			{
				_logger.Error(exp, $"Exception caught decompressing AL3 stream.");
				throw;
			}
		}

        public static bool IsCompressed(string al3File)
        {
            using (var file = File.OpenRead(al3File))
            {
                return IsCompressed(file);
            }
        }

        public static bool IsCompressed(Stream al3FileStream)
        {
            // Disposing this reader also closes the caller's stream, so a stream checked here
            // cannot be read again afterwards.
            using (var reader = new StreamReader(al3FileStream))
            {
                char[] buff = new char[200];
                // Input shorter than 200 characters leaves the rest of the buffer as '\0', which
                // never matches the indicator.
                reader.ReadBlock(buff, 0, buff.Length);
                string content = new String(buff);

                // Only a match past position 0 counts; an indicator as the very first character
                // reports false.
                return content.IndexOf(IndicatorCharacter) > 0;
            }

        }
    }
}
