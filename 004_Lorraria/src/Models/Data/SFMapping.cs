/*
 * Two mapping records that tie a form element to a target object, field, field type, optional
 * relationship, direction byte and form number. SFMapping is keyed per element and org;
 * MasterSFMapping has one row per element.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Lorraria.Models.Data
{
    public class SFMapping
    {
        /// <summary>
        /// ElementID is the first part of a composite key and OrgID the second, so one element can
        /// have a separate mapping for each org.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public string ElementID { get; set; }
        [Key]
        [Column(Order = 1)]
        public string OrgID { get; set; }
        [Required]
        public string SFObject { get; set; }
        [Required]
        public string SFObjectField { get; set; }
        [Required]
        public string SFieldType { get; set; }
        public string SFRelationship { get; set; }
        [Required]
        public byte FormDataDirection { get; set; }
        [Required]
        public int AcordFormNumber { get; set; }
    }

    public class MasterSFMapping
    {
        [Key]
        public string ElementID { get; set; }
        [Required]
        public string SFObject { get; set; }
        [Required]
        public string SFObjectField { get; set; }
        [Required]
        public string SFieldType { get; set; }
        public string SFRelationship { get; set; }
        [Required]
        public byte FormDataDirection { get; set; }
        [Required]
        public int AcordFormNumber { get; set; }
    }
}
