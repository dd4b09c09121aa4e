/*
 * Base type for every personal-lines schedule row. It holds the record type names that
 * Extensions.Specificate compares against a RecordType's Name to decide which subtype to build.
 * Subclasses such as Driver, Location and FormEndorsement override RecordTypeName and
 * IdentifiesAs. Their constructors chain here, so each starts with an empty AdditionalInterests
 * collection. IdentifiesAs gives callers a type-specific way to decide whether an incoming item is
 * the same as one already held, and this base version never reports a match.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using NLog;
using Lorraria.Common.Salesforce;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    [LorrariaSFObject("PELMEREN__PL_Schedule__c")]
    public class PersonalPolicySchedule : BaseSchedule, IIdentifiable<PersonalPolicySchedule>
    {
        /// <summary>
        /// These values must equal the RecordType names exactly, because Specificate compares them
        /// with case-sensitive string equality. Editing one makes records of that type miss their
        /// case and fall through to the default branch. Only the first five constants are switch
        /// cases in Specificate; records with any other name are passed to
        /// PersonalPropertySummary.TryResolveAsPersonalProperty along with the name.
        /// </summary>
        public const string RECORDTYPE_FORMS_AND_ENDORSEMENTS = "Forms & Endorsements";
        public const string RECORDTYPE_ADDITIONAL_INTEREST = "PL Additional Interest";
        public const string RECORDTYPE_DRIVERS = "PL Drivers";
        public const string RECORDTYPE_LOCATIONS = "Locations";
        public const string RECORDTYPE_SCHEDULED_PROPERTY = "Scheduled Property";
        /// <summary>
        /// The remaining names list scheduled personal-property categories. None of them has its
        /// own case in Specificate; they are reached only through the default branch.
        /// </summary>
        public const string RECORDTYPE_ANTIQUES = "Antiques";
        public const string RECORDTYPE_ARCHERY_EQUIPMENT = "Archery Equipment";
        public const string RECORDTYPE_BOAT_EQUIPMENT = "Boat Equipment";
        public const string RECORDTYPE_BOATS_AND_MOTORS_ALL_INBOARDS = "Boats and Motors All Inboards";
        public const string RECORDTYPE_BOATS_NON_MOTORIZED = "Boats (Non-Motorized)";
        public const string RECORDTYPE_BOATS_AND_MOTORS_ALL_OUTBOUNDS = "Boats and Motors All Outboards";
        public const string RECORDTYPE_BICYCLES = "Bicycles";
        public const string RECORDTYPE_CITIZEN_BAND_RADIO = "Citizen Band Radio";
        public const string RECORDTYPE_CHINA_CRYSTAL = "China / Crystal";
        public const string RECORDTYPE_CONTACT_LENSES = "Contact Lenses";
        public const string RECORDTYPE_CAMERAS = "Cameras";
        public const string RECORDTYPE_COIN_COLLECTIONS = "Coin Collections";
        public const string RECORDTYPE_CAMPING_EQUIPMENT = "Camping Equipment";
        public const string RECORDTYPE_DIVING_EQUIPMENT = "Diving Equipment";
        public const string RECORDTYPE_ELECTRONIC_EQUIPMENT = "Electronic Equipment";
        public const string RECORDTYPE_FINE_ARTS = "Fine Arts";
        public const string RECORDTYPE_FISHING_TACKLE = "Fishing Tackle";
        public const string RECORDTYPE_FARM_EQUIPMENT = "Farm Equipment";
        public const string RECORDTYPE_FURS = "Furs";
        public const string RECORDTYPE_GOLF_CART = "Golf Cart";
        public const string RECORDTYPE_GOLF_CART_EQUIPMENT = "Golf Cart Equipment";
        public const string RECORDTYPE_GOLFERS_EQUIPMENT = "Golfers Equipment";
        public const string RECORDTYPE_GARDEN_TRACTOR = "Garden Tractor";
        public const string RECORDTYPE_GUNS = "Guns";
        public const string RECORDTYPE_HEALTH_AIDS = "Health Aids";
        public const string RECORDTYPE_HORSES_AND_EQUIPMENT = "Horses and Equipment";
        public const string RECORDTYPE_HOBBY_COLLECTIBLES = "Hobby Collectibles";
        public const string RECORDTYPE_HOUSEHOLD_PETS = "Household Pets";
        public const string RECORDTYPE_HANDICAPPED_VEHICLE_EQUIPMENT = "Handicapped Vehicle Equipment";
        public const string RECORDTYPE_VEHICLES_FOR_HANDICAPPED_PERSONS = "Vehicles for Handicapped Persons";
        public const string RECORDTYPE_JEWELRY = "Jewelry";
        public const string RECORDTYPE_LAWN_EQUIPMENT = "Lawn Equipment";
        public const string RECORDTYPE_MUSICAL_INSTRUMENTS_NON_PROFESSIONAL_FOR_BROAD_FORM = "Musical Instruments - Non-Professional (Broad Form - Texas)";
        public const string RECORDTYPE_MOBILE_COMMUNICATION_EQUIPMENT = "Mobile Communication Equipment";
        public const string RECORDTYPE_MAINTENANCE_VEHICLE_EQUIPMENT = "Maintenance Vehicle Equipment";
        public const string RECORDTYPE_MUSICAL_INSTRUMENTS = "Musical Instruments";
        public const string RECORDTYPE_MUSICAL_INSTRUMENTS_NON_PROFESSIONAL_FOR_LIMITED_FORM = "Musical Instruments - Non-Professional (Limited Form - Texas)";
        public const string RECORDTYPE_MAINTENANCE_VEHICLES = "Maintenance Vehicles";
        public const string RECORDTYPE_OTHER = "Other";
        public const string RECORDTYPE_PERSONAL_COMPUTERS = "Personal Computers";
        public const string RECORDTYPE_PERSONAL_EFFECTS_FLOATER = "Personal Effects Floater";
        public const string RECORDTYPE_PEDIGREE_DOGS = "Pedigree Dogs";
        public const string RECORDTYPE_PERSONAL_PROPERTY_FLOATER = "Personal Property Floater";
        public const string RECORDTYPE_PHONOGRAPH_RECORDS_TAPES_AND_CASSETTES = "Phonograph Records, Tapes and Cassettes";
        public const string RECORDTYPE_SOUND_EQUIPMENT_TAPE_RECORDING = "Sound Equipment, Tape Recording";
        public const string RECORDTYPE_RADIO_TRANSMITTING_AND_RECEIVING_EQUIPMENT = "Radio Transmitting and Receiving Equipment";
        public const string RECORDTYPE_RECREATIONAL_VEHICLES = "Recreational Vehicles (other than snowmobiles and watercraft)";
        public const string RECORDTYPE_SPORTING_EQUIPMENT = "Sporting Equipment";
        public const string RECORDTYPE_SCUBA_GEAR = "Scuba Gear";
        public const string RECORDTYPE_SKIING_EQUIPMENT = "Skiing Equipment";
        public const string RECORDTYPE_SNOWMOBILE_EQUIPMENT = "Snowmobile Equipment";
        public const string RECORDTYPE_SNOWMOBILES = "Snowmobiles";
        public const string RECORDTYPE_SOFTWARE = "Software";
        public const string RECORDTYPE_STAMPS = "Stamps";
        public const string RECORDTYPE_SILVERWARE = "Silverware";
        public const string RECORDTYPE_TOOL_FLOATER = "Tool Floater";
        public const string RECORDTYPE_RECREATIONAL_VEHICLE_EQUIPMENT = "Recreational Vehicle Equipment";
        public const string RECORDTYPE_WEDDING_PRESENTS = "Wedding Presents";
        public const string RECORDTYPE_WINE_COLLECTIONS = "Wine Collections";

        /// <summary>
        /// Starting with an empty array means callers can enumerate AdditionalInterests without a
        /// null check. Subclass constructors that chain through base(), or implicitly as Driver's
        /// does, get the same start.
        /// </summary>
        public PersonalPolicySchedule()
        {
            AdditionalInterests = new AdditionalInterest[0];
        }

        /// <summary>
        /// Default for a plain schedule or a subtype without an override: it never matches, so a
        /// plain PersonalPolicySchedule never identifies as any existing item, not even itself. The
        /// overrides shown return true only for another instance of their own type whose key fields
        /// are equal.
        /// </summary>
        public virtual bool IdentifiesAs(PersonalPolicySchedule existingItem)
        {
            return false;
        }

        /// <summary>
        /// JsonIgnore keeps this collection out of Newtonsoft serialization, so it is neither
        /// written to nor read from the schedule row's JSON fields.
        /// </summary>
        [JsonIgnore]
        public IEnumerable<AdditionalInterest> AdditionalInterests { get; set; }
    }
}
