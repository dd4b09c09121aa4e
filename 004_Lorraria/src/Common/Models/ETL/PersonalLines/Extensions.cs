/*
 * Turns a sequence of generic schedule records into their specific subtypes. It looks up each
 * record's RecordTypeID in a list of record types and switches on the matched type's name. Driver,
 * Location, FormEndorsement, AdditionalInterest and PersonalPropertyItem are built directly, and
 * any other name is offered to PersonalPropertySummary. Records whose type can't be found or
 * resolved are logged as warnings and dropped, so the output may be shorter than the input.
 */
using System.Collections.Generic;
using System.Linq;
using NLog;

namespace Lorraria.Common.Models.ETL.PersonalLines
{
    public static class Extensions
    {
        /// <summary>
        /// One logger shared by all calls, used only for the two skip warnings below.
        /// </summary>
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// As an iterator, this method does nothing until the result is enumerated. Enumerating it
        /// twice repeats the conversion and builds new objects each time. scheduleRecordTypes is
        /// scanned linearly for every record, so a deferred query passed in is re-evaluated once
        /// per record.
        /// </summary>
        public static IEnumerable<PersonalPolicySchedule> Specificate(
            this IEnumerable<PersonalPolicySchedule> schedules, 
            IEnumerable<RecordType> scheduleRecordTypes)
        {
            foreach (var item in schedules)
            {
                // Every item must really be a PersonalPolicyScheduleLorrariaSF; any other subtype
                // makes this cast throw InvalidCastException partway through enumeration.
                PersonalPolicyScheduleLorrariaSF schedule = (PersonalPolicyScheduleLorrariaSF)item;
                // If scheduleRecordTypes holds duplicate IDs, the first matching entry wins.
                RecordType type = scheduleRecordTypes.FirstOrDefault(t => t.ID == schedule.RecordTypeID);

                if (type == null)
                {
                    _logger.Warn($"Schedule record type ID '{schedule.RecordTypeID}' could not be resolved to a RecordType.");
                    continue;
                }

                // The string switch uses exact, case-sensitive equality, so a type named
                // "locations" would not reach the Location case.
                switch (type.Name)
                {
                    case PersonalPolicySchedule.RECORDTYPE_ADDITIONAL_INTEREST:
                        AdditionalInterest interest = new AdditionalInterest(schedule);
                        yield return interest;
                        break;
                    case PersonalPolicySchedule.RECORDTYPE_FORMS_AND_ENDORSEMENTS:
                        FormEndorsement endorsement = new FormEndorsement(schedule);
                        yield return endorsement;
                        break;
                    case PersonalPolicySchedule.RECORDTYPE_LOCATIONS:
                        Location location = new Location(schedule);
                        yield return location;
                        break;
                    case PersonalPolicySchedule.RECORDTYPE_DRIVERS:
                        Driver driver = new Driver(schedule);
                        yield return driver;
                        break;
                    case PersonalPolicySchedule.RECORDTYPE_SCHEDULED_PROPERTY:
                        PersonalPropertyItem property = new PersonalPropertyItem(schedule);
                        yield return property;
                        break;
                    default:
                        PersonalPropertySummary ppSummary = null;
                        // TryResolveAsPersonalProperty receives both the record and its type name.
                        // A false return sends the record to the warning branch, and it is not
                        // yielded.
                        if (PersonalPropertySummary.TryResolveAsPersonalProperty(schedule, type.Name, out ppSummary))
                            yield return ppSummary;
                        else
                            _logger.Warn($"Schedule record type '{type.Name}' could not be resolved to a Schedule extending type.");
                        break;
                }
            }
        }
    }
}
