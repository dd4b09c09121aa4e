/*
 * Turns generic schedule records into typed Driver, Vehicle, Premises, AdditionalInterest or
 * FormEndorsement objects. It looks up each record's type ID in the supplied record types and
 * switches on the found type's name. Records whose type ID isn't found, or whose type name has no
 * case, are logged as warnings and left out, so the output can be shorter than the input.
 */
using NLog;
using System.Collections.Generic;
using System.Linq;

namespace Lorraria.Models.ETL.CommercialLines
{
    public static class Extensions
    {
        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Convert this set of generic policy detail record into a more qualified format
        /// This extends the generic policy set to address risk types
        /// </summary>
        /// <param name="schedules">The schedules.</param>
        /// <param name="scheduleRecordTypes">The schedule record types.</param>
        /// <returns>IEnumerable&lt;CommercialPolicySchedule&gt;.</returns>
        public static IEnumerable<CommercialPolicySchedule> Specificate(this IEnumerable<CommercialPolicySchedule> schedules, IEnumerable<PolicyRecordType> scheduleRecordTypes)
        {
            // Runs lazily through yield, so nothing is converted or logged until the result is
            // enumerated. Each enumeration builds new objects and logs again.
            foreach (var schedule in schedules)
            {
                // Every element must really be a CommercialPolicyScheduleLorrariaSF, or the cast
                // throws InvalidCastException.
                var source = (CommercialPolicyScheduleLorrariaSF)schedule;
                // Searches the record types linearly for each schedule, and with duplicate IDs the
                // first matching record type wins.
                var type = scheduleRecordTypes.FirstOrDefault(t => t.ID == source.RecordTypeID);
                if (null == type)
                {
                    _logger.Warn($"Schedule record type ID '{source.RecordTypeID}' could not be resolved to a RecordType.");
                    continue;
                }

                // Names must match exactly and case-sensitively.
                switch (type.Name)
                {
                    case "Additional Interest":
                        var interest = new AdditionalInterest(source);
                        yield return interest;
                        break;

                    case "CL Forms & Endorsements":
                        var endorsement = new FormEndorsement(source);
                        yield return endorsement;
                        break;

                    case "Premises":
                        var premises = new Premises(source);
                        yield return premises;
                        break;

                    case "Driver":
                        var driver = new Driver(source);
                        yield return driver;
                        break;

                    case "Vehicle":
                        var vehicle = new Vehicle(source);
                        yield return vehicle;
                        break;

                    default:
                        _logger.Warn($"Schedule record type '{type.Name}' could not be resolved to a Schedule extending type.");
                        break;
                }
            }
        }
    }
}
