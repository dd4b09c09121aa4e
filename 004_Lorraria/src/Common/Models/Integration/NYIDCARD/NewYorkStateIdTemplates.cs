/*
 * Lists New York ID card templates; each member's Description attribute holds the PDF file name
 * for that template.
 */
using System.ComponentModel;


namespace Lorraria.Common.Models.Integration.NYIDCARD
{

    public enum NewYorkStateIdTemplates
    {
        [Description("NY_FH1_IDCard.pdf")]
        FH1,
        [Description("NY_FH1_IDCard_AOV.pdf")]
        FH1_AOV,
        [Description("NY_FH1_IDCard_DGP.pdf")]
        FH1_DGP,
        /// <summary>
        /// FS20 and FS21 file names omit the underscore after NY that FH1 names use.
        /// </summary>
        [Description("NYFS20IDCard.pdf")]
        FS20,
        [Description("NYFS20IDCard_AOV.pdf")]
        FS20_AOV,
        [Description("NYFS20IDCard_DGP.pdf")]
        FS20_DGP,
        [Description("NYFS21IDCard.pdf")]
        FS21,
        [Description("NYFS21IDCard_AOV.pdf")]
        FS21_AOV,
        [Description("NYFS21IDCard_DGP.pdf")]
        FS21_DGP
    }
}
