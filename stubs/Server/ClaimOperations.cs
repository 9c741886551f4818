// Stand-in for the SelsaTor web service (mobile-webservice.asmx), which cannot be reached from here.
// Report-a-claim operations: the policy's drivers and vehicles to choose from, creating a claim
// with everything the app sends, and the photos uploaded for it.

using System;
using System.Linq;

namespace SelsaTor.Server
{
    public sealed partial class SoapServer
    {
        /// <summary>The contact lists of JSON_CreateReportedClaim: the count parameter and the prefix of its five slots.</summary>
        static readonly (string Kind, string Count, string Slot)[] ClaimContactLists =
        {
            ("SelsaTorPassenger", "iNumberOfSelsaTorPassengers", "selsaTorPassenger"),
            ("OtherPassenger", "iNumberOfOtherPassengers", "otherPassenger"),
            ("AdditionalParty", "iNumberOfAdditionalParties", "additionalParty"),
            ("InjuredParty", "iNumberOfInjuredParties", "injuredParty"),
            ("Witness", "iNumberOfWitnesses", "witnessParty"),
        };

        private void RegisterClaimOperations()
        {
            Register("JSON_GetSelsaTorDriversForClaim", GetSelsaTorDriversForClaim, K3());
            Register("JSON_GetSelsaTorVehicles", GetSelsaTorVehicles, K3());
            Register("JSON_CreateReportedClaim", CreateReportedClaim, K3(
                "PersonReportingLoss", "sPersonReportingLossType", "didPoliceRespond", "sPoliceDept", "sPoliceReportNumber",
                "sDateOfIncident", "sTimeOfIncident", "sIncidentDesc", "sIncidentLocationDesc", "sPolicyNumber",
                "sSelsaTorVehicleDesc", "sOtherVehicleDesc", "sClaimantInsuranceCarrier", "sClaimantInsurancePolicyNumber",
                "sClaimantInsuranceClaimNumber", "SelsaTorInsured", "SelsaTorDriver", "isSelsaTorInsuredTheDriver",
                "iNumberOfSelsaTorPassengers", "selsaTorPassenger1", "selsaTorPassenger2", "selsaTorPassenger3", "selsaTorPassenger4", "selsaTorPassenger5",
                "iIsOtherDriverTheOwnerOption", "OtherDriver", "OtherOwner",
                "iNumberOfOtherPassengers", "otherPassenger1", "otherPassenger2", "otherPassenger3", "otherPassenger4", "otherPassenger5",
                "iNumberOfAdditionalParties", "additionalParty1", "additionalParty2", "additionalParty3", "additionalParty4", "additionalParty5",
                "iNumberOfInjuredParties", "injuredParty1", "injuredParty2", "injuredParty3", "injuredParty4", "injuredParty5",
                "iNumberOfWitnesses", "witnessParty1", "witnessParty2", "witnessParty3", "witnessParty4", "witnessParty5",
                "sLatitude", "sLongitude"));
            Register("JSON_UploadPhotoForClaim", UploadPhotoForClaim, K3("sClaimID", "sImageName", "imageBytes"));
        }

        /// <summary>The drivers of the caller's policy, in the DriverInfoListResponse shape.</summary>
        private OperationResult GetSelsaTorDriversForClaim(SoapRequest r)
        {
            var policy = RequireK3(r).Policy;
            return OperationResult.Ok(new
            {
                Table = policy.Drivers.Select((d, index) => new
                {
                    index,
                    policy.PolicyNumber,
                    name = (d.FirstName + " " + d.LastName).Trim(),
                    firstname = d.FirstName,
                    lastname = d.LastName,
                    emailAddress = d.Email,
                    homephone = d.HomePhone,
                    cellphone = d.CellPhone,
                    workphone = d.WorkPhone,
                    businessphone = d.BusinessPhone,
                    dateOfBirth = d.DateOfBirth,
                    d.AddressLine1,
                    d.AddressLine2,
                    CityName = d.City,
                    StateAbbr = d.State,
                    d.ZipCode,
                    d.Vehicle,
                }).ToList(),
            });
        }

        /// <summary>The vehicles of the caller's policy: a title ("2018 Toyota Camry") and the VIN.</summary>
        private OperationResult GetSelsaTorVehicles(SoapRequest r)
        {
            var policy = RequireK3(r).Policy;
            return OperationResult.Ok(new
            {
                Table = policy.Vehicles.Select(v => new
                {
                    VehicleTitle = string.Join(" ", new[] { v.Year, v.Make, v.Model }.Where(p => !string.IsNullOrEmpty(p))),
                    vin = v.Vin,
                }).ToList(),
            });
        }

        /// <summary>
        /// Stores a new claim on the caller's policy with everything sent, and answers its ID (a
        /// string). The reporter, the incident's date and description, and the policy's own number
        /// are required.
        /// </summary>
        private OperationResult CreateReportedClaim(SoapRequest r)
        {
            var policy = RequireK3(r).Policy;
            var reporter = ContactOf(r, "PersonReportingLoss");
            if (reporter == null || string.IsNullOrWhiteSpace(reporter.Name))
                return OperationResult.Fail("The name of the person reporting the loss is required.");
            if (string.IsNullOrWhiteSpace(r.String("sDateOfIncident")) || string.IsNullOrWhiteSpace(r.String("sIncidentLocationDesc")))
                return OperationResult.Fail("The date and place of the incident are required.");
            if (!string.Equals((r.String("sPolicyNumber") ?? "").Trim(), policy.PolicyNumber, StringComparison.OrdinalIgnoreCase))
                return OperationResult.Fail("The policy number does not match the policy.");

            var claim = new ReportedClaim
            {
                ID = State.Claims.Select(c => c.ID).DefaultIfEmpty(0).Max() + 1,
                PolicyNumber = policy.PolicyNumber,
                CreatedOn = DateTime.Now,
                IsInProgress = true,
                PersonReportingLossType = r.String("sPersonReportingLossType"),
                DidPoliceRespond = r.Bool("didPoliceRespond"),
                PoliceDept = r.String("sPoliceDept"),
                PoliceReportNumber = r.String("sPoliceReportNumber"),
                DateOfIncident = r.String("sDateOfIncident"),
                TimeOfIncident = r.String("sTimeOfIncident"),
                IncidentDesc = r.String("sIncidentDesc"),
                IncidentLocationDesc = r.String("sIncidentLocationDesc"),
                SelsaTorVehicleDesc = r.String("sSelsaTorVehicleDesc"),
                OtherVehicleDesc = r.String("sOtherVehicleDesc"),
                ClaimantInsuranceCarrier = r.String("sClaimantInsuranceCarrier"),
                ClaimantInsurancePolicyNumber = r.String("sClaimantInsurancePolicyNumber"),
                ClaimantInsuranceClaimNumber = r.String("sClaimantInsuranceClaimNumber"),
                IsSelsaTorInsuredTheDriver = r.Bool("isSelsaTorInsuredTheDriver"),
                IsOtherDriverTheOwnerOption = r.Int("iIsOtherDriverTheOwnerOption"),
                Latitude = r.String("sLatitude"),
                Longitude = r.String("sLongitude"),
            };
            foreach (var kind in new[] { "PersonReportingLoss", "SelsaTorInsured", "SelsaTorDriver", "OtherDriver", "OtherOwner" })
                AddClaimContact(claim, kind, ContactOf(r, kind));
            foreach (var list in ClaimContactLists)
                for (int slot = 1; slot <= Math.Min(5, r.Int(list.Count)); slot++)
                    AddClaimContact(claim, list.Kind, ContactOf(r, list.Slot + slot));

            State.Claims.Add(claim);
            return OperationResult.Ok(claim.ID.ToString());
        }

        /// <summary>A PersonContactInfo parameter (ID, Name, Email, Phone, Address, Zipcode, City), or null when it was not sent.</summary>
        static ClaimContact ContactOf(SoapRequest r, string name)
        {
            var e = r.Element(name);
            if (e == null)
                return null;
            string Field(string field) => e.Elements().FirstOrDefault(c => c.Name.LocalName == field)?.Value;
            return new ClaimContact { Name = Field("Name"), Email = Field("Email"), Phone = Field("Phone"), Address = Field("Address"), City = Field("City"), Zipcode = Field("Zipcode") };
        }

        static void AddClaimContact(ReportedClaim claim, string kind, ClaimContact contact)
        {
            if (contact == null)
                return;
            contact.Kind = kind;
            claim.Contacts.Add(contact);
        }

        /// <summary>Stores a photo on one of the caller's claims; an unknown claim is refused.</summary>
        private OperationResult UploadPhotoForClaim(SoapRequest r)
        {
            var policy = RequireK3(r).Policy;
            var id = (r.String("sClaimID") ?? "").Trim();
            var claim = State.Claims.FirstOrDefault(c => c.ID.ToString() == id && c.PolicyNumber == policy.PolicyNumber);
            if (claim == null)
                return OperationResult.Fail("The claim was not found.");
            var bytes = r.Bytes("imageBytes");
            if (bytes == null || bytes.Length == 0)
                return OperationResult.Fail("The photo is empty.");

            claim.Photos.Add(new ClaimPhoto { Name = r.String("sImageName"), Bytes = bytes });
            return OperationResult.Ok("true");
        }
    }
}
