using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace Lorraria.Common.Models.Data
{
    public class MasterSFMapping 
    {
        /// <summary>
        /// This is element together with the acord form 
        /// in which the element appear must be unique.
        /// This element is combined with the acord form number
        /// to create a composite primary key.
        /// </summary>
        [Key]
        public string ElementID { get; set; }

        /// <summary>
        /// No default value.
        /// Describes if a element should be bound to new or existing SF records.
        /// </summary>
        [Required]
        public string SFObject { get; set; }

        /// <summary>
        /// Defines the field of the element should have.
        /// Must not be NULL.
        /// </summary>
        [Required]
        public string SFObjectField { get; set; }

        /// <summary>
        /// Defines the field of the element should have.
        /// Must not be NULL
        /// </summary>
        [Required]
        public string SFieldType { get; set; }

        /// <summary>
        /// Indicates the element belongs to a section that 
        /// should be repeated multiple time. by specifying
        /// the repeat object. the converter will be informed
        /// it should run an different process, because the element 
        /// may share the same xpath.
        /// </summary>
        public string SFRelationship { get; set; }

        /// <summary>
        /// States the data flow of this element.
        /// 1: ACORD to SF
        /// 2: SF to ACORD
        /// 3: Two-way
        /// </summary>
        [Required]
        public byte FormDataDirection { get; set; }

        /// <summary>
        /// Pre-Set
        /// Describes the element is moved up from the section
        /// and the element will float in a different template.
        /// </summary>
        [Required]
        public int AcordFormNumber { get; set; }
    }
}
