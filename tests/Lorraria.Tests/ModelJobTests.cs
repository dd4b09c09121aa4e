/*
 * Checks the ETL model layer. It covers how incoming records decide whether they are the same as
 * existing ones, and how flat schedule rows become typed schedule classes by record type. It also
 * covers how codes and picklists map to labels, how models serialize to and from CRM JSON through
 * their attributes and converters, and how folding and lazy lookups merge and resolve values. All
 * inputs are built inline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lorraria.Common;
using Lorraria.Common.Models;
using Lorraria.Common.Models.ETL;
using Lorraria.Common.Models.ETL.CommercialLines;
using Lorraria.Common.Models.ETL.CommercialLines.Quotes;
using Lorraria.Common.Models.ETL.PersonalLines;
using Lorraria.Common.Models.Integration.NYIDCARD;
using Lorraria.Common.Salesforce;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using Action = Lorraria.Common.Models.ETL.Action;
using CommercialVehicle = Lorraria.Common.Models.ETL.CommercialLines.Vehicle;
using PersonalAdditionalInterestToScheduleItem = Lorraria.Common.Models.ETL.PersonalLines.AdditionalInterestToScheduleItem;
using PersonalDriver = Lorraria.Common.Models.ETL.PersonalLines.Driver;
using PersonalLocation = Lorraria.Common.Models.ETL.PersonalLines.Location;

namespace Lorraria.Tests
{
    public class ModelJobTests
    {
        [Fact]
        public void IncomingRecordsMatchTheExistingOnes()
        {
            // Vehicle numbers compare by numeric value, so "001" matches "1". A Premises with the
            // same number does not match a vehicle.
            Assert.True(new CommercialVehicle { VehicleNumber = "001" }.IdentifiesAs(new CommercialVehicle { VehicleNumber = "1" }));
            Assert.False(new CommercialVehicle { VehicleNumber = "1" }.IdentifiesAs(new CommercialVehicle { VehicleNumber = "2" }));
            Assert.False(new CommercialVehicle { VehicleNumber = "1" }.IdentifiesAs(new Premises { LocationNumber = "1" }));

            // An empty building number and "0" count as the same, and "01" equals "1". Different
            // building numbers under one location do not match.
            Assert.True(new Premises { LocationNumber = "1", BuildingNumber = "" }.IdentifiesAs(new Premises { LocationNumber = "01", BuildingNumber = "0" }));
            Assert.False(new Premises { LocationNumber = "1", BuildingNumber = "1" }.IdentifiesAs(new Premises { LocationNumber = "1", BuildingNumber = "2" }));

            // The decimal LocationNumber compares by value, so 1m equals 1.0m. A missing location
            // number, or a null record, gives false.
            var rating = new WorkersCompensationStateRatingSchedule { State = "TX", ClassCode = "8810", LocationNumber = 1m };
            Assert.True(rating.IdentifiesAs(new WorkersCompensationStateRatingSchedule { State = "TX", ClassCode = "8810", LocationNumber = 1.0m }));
            Assert.False(rating.IdentifiesAs(new WorkersCompensationStateRatingSchedule { State = "TX", ClassCode = "8810" }));
            Assert.False(rating.IdentifiesAs(null));

            // Umbrella data matches on policy type and transaction type; the differing Name is
            // ignored.
            var umbrella = new UmbrellaPolicyData { PolicyType = "Umbrella", TransactionType = "Occurrence", Name = "one" };
            Assert.True(umbrella.IdentifiesAs(new UmbrellaPolicyData { PolicyType = "Umbrella", TransactionType = "Occurrence", Name = "two" }));
            Assert.False(umbrella.IdentifiesAs(new UmbrellaPolicyData { PolicyType = "Umbrella", TransactionType = "Claims made" }));

            // Coverage type is part of the identity, and so is the schedule item id on the
            // junction record.
            var hired = new HiredBorrowedNonOwnedDOC { StateScheduleId = "st1", TypeOfCoverage = HiredBorrowedNonOwnedDOC.TypeOfCoverageCodes.HiredBorrowed, ClassCode = "6619" };
            Assert.False(hired.IdentifiesAs(new HiredBorrowedNonOwnedDOC { StateScheduleId = "st1", TypeOfCoverage = HiredBorrowedNonOwnedDOC.TypeOfCoverageCodes.NonOwned, ClassCode = "6619" }));
            var junction = new PersonalAdditionalInterestToScheduleItem { AdditionalInterestID = "ai1", AssociatedScheduleItemID = "s1" };
            Assert.False(junction.IdentifiesAs(new PersonalAdditionalInterestToScheduleItem { AdditionalInterestID = "ai1", AssociatedScheduleItemID = "s2" }));
            // With the parent record passed in, an item with an equal ItemNumber and an empty
            // ParentSequenceNumber matches under a parent whose SequenceNumber is also empty.
            Assert.True(new CommercialInlandMarineScheduleItem { ItemNumber = 1 }.IdentifiesAs(new CommercialInlandMarine { SequenceNumber = "" }, new CommercialInlandMarineScheduleItem { ItemNumber = 1, ParentSequenceNumber = "" }));
        }

        [Fact]
        public void FlatRowsBecomeTypedSchedules()
        {
            // Rows point at these types by ID, and the Name decides which concrete class each row
            // becomes.
            var types = new[]
            {
                new RecordType { ID = "rt-veh", Name = "Vehicle" },
                new RecordType { ID = "rt-prem", Name = "Premises" },
                new RecordType { ID = "rt-loc", Name = PersonalPolicySchedule.RECORDTYPE_LOCATIONS },
                new RecordType { ID = "rt-drv", Name = PersonalPolicySchedule.RECORDTYPE_DRIVERS },
                new RecordType { ID = "rt-ant", Name = PersonalPolicySchedule.RECORDTYPE_ANTIQUES }
            };

            // Specificate drops s3, whose record type is not in the list. The other two rows come
            // back in input order with their fields copied across.
            var commercial = new CommercialPolicySchedule[]
            {
                new CommercialPolicyScheduleLorrariaSF { ID = "s1", RecordTypeID = "rt-veh", PolicyID = "p1", VehicleNumber = "3", VIN = "VIN3" },
                new CommercialPolicyScheduleLorrariaSF { ID = "s2", RecordTypeID = "rt-prem", LocationNumberForPremises = "2", BuildingNumberForPremises = "1" },
                new CommercialPolicyScheduleLorrariaSF { ID = "s3", RecordTypeID = "rt-unknown" }
            }.Specificate(types).ToList();

            Assert.Equal(2, commercial.Count);
            var vehicle = Assert.IsType<CommercialVehicle>(commercial[0]);
            Assert.Equal(("s1", "p1", "3", "VIN3"), (vehicle.ID, vehicle.PolicyID, vehicle.VehicleNumber, vehicle.VIN));
            var premises = Assert.IsType<Premises>(commercial[1]);
            Assert.Equal(("2", "1"), (premises.LocationNumber, premises.BuildingNumber));

            // LocationNumber 4 comes back as a nullable decimal. The antiques row gets property
            // class code "AN" even though the row did not set it.
            var personal = new PersonalPolicySchedule[]
            {
                new PersonalPolicyScheduleLorrariaSF { ID = "l1", RecordTypeID = "rt-loc", LocationNumber = 4, Location_City = "Albany" },
                new PersonalPolicyScheduleLorrariaSF { ID = "d1", RecordTypeID = "rt-drv", DriverNumber = 2 },
                new PersonalPolicyScheduleLorrariaSF { ID = "a1", RecordTypeID = "rt-ant" }
            }.Specificate(types).ToList();

            var location = Assert.IsType<PersonalLocation>(personal[0]);
            Assert.Equal((4m, "Albany"), (location.LocationNumber.Value, location.City));
            Assert.Equal(2m, Assert.IsType<PersonalDriver>(personal[1]).DriverNumber);
            var antiques = Assert.IsType<PersonalPropertySummary.Antiques>(personal[2]);
            Assert.Equal(("a1", "AN"), (antiques.ID, antiques.PropertyClassCode));

            // A two-letter property class code gives a new summary of the matching record type; an
            // unknown code gives null.
            Assert.Equal(PersonalPolicySchedule.RECORDTYPE_ARCHERY_EQUIPMENT, PersonalPropertySummary.CreateForTypeCode("AR").RecordTypeName);
            Assert.Null(PersonalPropertySummary.CreateForTypeCode("ZZ"));
        }

        [Fact]
        public void CodesAndPicklistsGiveLabels()
        {
            Assert.Equal("Umbrella", UmbrellaPolicyData.UmbrellaPolicyDataPickLists.PolicyTypes["CUMBR"]);
            Assert.Equal("Occurrence", UmbrellaPolicyData.UmbrellaPolicyDataPickLists.TransactionTypes["NPO"]);
            // NotSet has no label (null); the other actions use their names.
            Assert.Equal(new string[] { null, "Add", "Change", "Delete" }, new[] { Action.NotSet, Action.Add, Action.Change, Action.Delete }.Select(a => a.ToLabel()));

            var installed = JsonConvert.DeserializeObject<SFInstalledSubscriberPackage>(
                "{\"Id\":\"0A3\",\"SubscriberPackage\":{\"NamespacePrefix\":\"VRNA\"},\"SubscriberPackageVersion\":{\"MajorVersion\":2,\"MinorVersion\":14,\"PatchVersion\":1,\"BuildNumber\":7}}");
            Assert.Equal(new Version(2, 14, 1, 7), installed.GetVersion());
            Assert.True(installed.GetVersion() < new SFPackageVersions().VRNA_Version);
            Assert.True(new SFInstalledSubscriberPackage().GetVersion() > new SFPackageVersions().VRNA_Version);

            // The flags pick both template and document type. A plain request gives FS-20, and an
            // all-owned temporary vehicle gives FS-21 AOV. A for-hire passenger vehicle on a
            // dealer garage policy gives FH-1 DGP.
            Assert.Equal((NewYorkStateIdTemplates.FS20, "FS-20"), Template(new NYIDCardRequestModel { IsTemporaryVehicle = false }));
            Assert.Equal((NewYorkStateIdTemplates.FS21_AOV, "FS-21"), Template(new NYIDCardRequestModel { IsAllOwnedVehicle = true, IsTemporaryVehicle = true }));
            Assert.Equal((NewYorkStateIdTemplates.FH1_DGP, "FH-1"), Template(new NYIDCardRequestModel { IsForHirePassengerVehicle = true, IsDealerGaragePolicy = true }));
            Assert.Equal("NYFS21IDCard_DGP.pdf", NewYorkStateIdTemplates.FS21_DGP.GetDescription());
        }

        private static (NewYorkStateIdTemplates, string) Template(NYIDCardRequestModel request) => (request.PdfTemplate, request.DocumentType);

        [Fact]
        public void ModelsMapToCrmJson()
        {
            // A field with no mapped property lands in AdditionalData on read, but
            // JObject.FromObject does not write it back.
            var umbrella = JsonConvert.DeserializeObject<UmbrellaPolicyData>(
                "{\"Id\":\"a01\",\"Name\":\"U-1\",\"VRNA__Policy_Type__c\":\"Umbrella\",\"VRNA__Custom__c\":5}");
            Assert.Equal(("a01", "U-1", "Umbrella"), (umbrella.ID, umbrella.Name, umbrella.PolicyType));
            Assert.Equal(5, (int)umbrella.AdditionalData["VRNA__Custom__c"]);
            var written = JObject.FromObject(umbrella);
            Assert.Equal("Umbrella", (string)written["VRNA__Policy_Type__c"]);
            Assert.Null(written["VRNA__Custom__c"]);

            // RemoveMarkedFieldsFrom strips properties carrying the attribute: Name goes as
            // read-only and the policy type stays. On a schedule, the master-detail policy link
            // goes and the record type id stays.
            LorrariaReadOnlyFieldAttribute.RemoveMarkedFieldsFrom<UmbrellaPolicyData>(written);
            Assert.Null(written["Name"]);
            Assert.NotNull(written["VRNA__Policy_Type__c"]);
            var schedule = JObject.FromObject(new BaseSchedule { PolicyID = "p1", RecordTypeID = "rt" });
            LorrariaMasterDetailAttribute.RemoveMarkedFieldsFrom<BaseSchedule>(schedule);
            Assert.Null(schedule["VRNA__Policy__c"]);
            Assert.Equal("rt", (string)schedule["RecordTypeId"]);

            // The object API name comes from the class attribute, given a type or an instance; a
            // class without the attribute gives null.
            Assert.Equal("VRNA__Umbrella_Policy_Data__c", LorrariaSFObjectAttribute.GetFor<UmbrellaPolicyData>());
            Assert.Equal("VRNA__Policy__c", LorrariaSFObjectAttribute.GetFor(new Policy()));
            Assert.Null(LorrariaSFObjectAttribute.GetFor(typeof(NamedInsured)));

            // "yes" and "No" read regardless of case, anything else reads as null, and true is
            // written back as "Yes".
            var hired = JsonConvert.DeserializeObject<QuoteHiredBorrowedNonOwnedDOC>(
                "{\"PELMEREN__DOC_Financial_Responsibility_Filing__c\":\"yes\",\"PELMEREN__Hired_Borrowed_Minimum__c\":\"No\",\"PELMEREN__Individual_Liability_for_Employees__c\":\"maybe\"}");
            Assert.Equal(new bool?[] { true, false, null }, new[] { hired.DOCFinancialResponsibilityFiling, hired.HiredBorrowedMinimum, hired.IndividualLiabilityForEmployees });
            Assert.Equal("Yes", (string)JObject.FromObject(hired)["PELMEREN__DOC_Financial_Responsibility_Filing__c"]);

            // IsoDateConverter writes month/day/year and IsoDateConverter2 writes year-month-day.
            // SalesforceDateConverter reads the month/day/year form.
            var date = new DateTime(2026, 3, 9);
            Assert.Equal("\"03/09/2026\"", JsonConvert.SerializeObject(date, new IsoDateConverter()));
            Assert.Equal("\"2026-03-09\"", JsonConvert.SerializeObject(date, new IsoDateConverter2()));
            Assert.Equal(date, JsonConvert.DeserializeObject<DateTime>("\"03/09/2026\"", new SalesforceDateConverter()));

            // Only properties carrying an eLabel are collected; Country has none.
            var labels = ELabelAttribute.FindELabelMappedProperties<NamedInsured>().ToDictionary(m => m.eLabelAttribute.ELabel, m => m.property.Name);
            Assert.Equal("FullName", labels["NamedInsured_FullName_A"]);
            Assert.DoesNotContain("Country", labels.Values);
        }

        private class Party : BaseSalesforceModel
        {
            [JsonProperty("Name")] public string Name { get; set; }
            [JsonProperty("Phone")] public string Phone { get; set; }
            [JsonProperty("Active")] public bool Active { get; set; }
            [JsonProperty("Notes"), FoldIgnore] public string Notes { get; set; }
        }

        [Fact]
        public async Task FoldsAndLazyLookups()
        {
            var existing = new Party { ID = "a1", Name = "Old", Phone = "555", Active = true, Notes = "kept aside" };
            // The ID comes from the existing record, and incoming strings replace old ones unless
            // null, so Phone stays. A bool is never null, so false replaces true, and the
            // FoldIgnore Notes comes back null.
            var folded = FoldHelper.Fold(existing, new Party { Name = "New" });
            Assert.Equal(("a1", "New", "555", false, null), (folded.ID, folded.Name, folded.Phone, folded.Active, folded.Notes));
            // With foldBooleansOptimistically, the existing true survives an incoming false.
            Assert.True(FoldHelper.Fold(existing, new Party(), foldBooleansOptimistically: true).Active);

            var pairs = new Dictionary<string, string> { ["a"] = "new", ["b"] = null };
            // The dictionary overload writes into the second argument. Its null values are filled
            // from the first, set values are kept, and the missing key "c" is added.
            FoldHelper.Fold(new Dictionary<string, string> { ["a"] = "old", ["b"] = "old", ["c"] = "old" }, pairs);
            Assert.Equal(new Dictionary<string, string> { ["a"] = "new", ["b"] = "old", ["c"] = "old" }, pairs);

            // A string converts implicitly to an unresolved lookup holding it as evidence.
            // Converting back gives the resolved ID, which is null before resolving.
            LazyLookup<Party> lookup = "evidence-1";
            int calls = 0;
            Func<LazyLookup<Party>, Task<Party>> resolver = l => { calls++; return Task.FromResult(new Party { ID = "id-for-" + l.EvidenceForLookup }); };
            Assert.Null((string)lookup);
            // The resolver runs once; the second call finds the lookup already resolved.
            await lookup.ResolveWithAsync(resolver);
            await lookup.ResolveWithAsync(resolver);
            Assert.Equal(("id-for-evidence-1", 1), ((string)lookup, calls));
        }
    }
}
