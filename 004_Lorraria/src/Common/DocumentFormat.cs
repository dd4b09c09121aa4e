namespace Lorraria.Common
{
    /// <summary>
    /// When serializing documents (such as insurance policy layouts)
    /// describes what types of formats these are encapsulated in.
    /// </summary>
    public enum DocumentFormat
    {
        /// <summary>
        /// The format to serialize as is unknown. Try ZIP, then PDF, then TXT
        /// </summary>
        Unknown,
        /// <summary>
        /// The Document is encapsulated in a ZIP archive if more than one document:
        /// Otherwise, it does not matter.
        /// </summary>
        ZIP, 
        /// <summary>
        /// The Document is encapsulated in a valid PDF document
        /// </summary>
        PDF, 
        /// <summary>
        /// The document is in human-readable text. Line breaks should be <seealso cref="System.Environment.NewLine"/>
        /// </summary>
        TXT
    }
}
