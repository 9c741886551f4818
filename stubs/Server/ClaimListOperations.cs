// Stand-in for the SelsaTor web service (mobile-webservice.asmx), which cannot be reached from here.
// Previously reported claims: the caller's policy's claims (ServiceState.Claims, seeded from
// seed.json "claims" and added to by JSON_CreateReportedClaim), their details, tracking messages
// and notes. A claim is pending until it has a claim number; then it is open, or closed once its
// reserves are closed.

using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelsaTor.Server
{
    public sealed partial class SoapServer
    {
        private void RegisterClaimListOperations(Seed seed)
        {
            State.Claims.AddRange(seed.Claims ?? new List<ReportedClaim>());
            Register("JSON_GetReportedClaims2", GetReportedClaims, K3());
            Register("JSON_GetReportedClaim", GetReportedClaim, K3("ClaimID"));
            Register("JSON_UploadNotesForClaim", UploadNotesForClaim, K3("sClaimID", "sNotes"));
            Register("JSON_IsOpenClaimFound", IsOpenClaimFound, K3());
            Register("JSON_GetOpenClaims", GetOpenClaims, K3());
            Register("JSON_GetClaimTrackingInformationMessage", GetClaimTrackingInformationMessage, K3("sClaimID"));
            Register("JSON_GetNewClaimTrackingInformationMessage", GetNewClaimTrackingInformationMessage, K3("sClaimID"));
            Register("JSON_GetTrackingIDForClaim", GetTrackingIDForClaim, K3("sClaimID"));
        }

        private IEnumerable<ReportedClaim> ClaimsOf(Policy policy) =>
            State.Claims.Where(c => string.Equals(c.PolicyNumber, policy.PolicyNumber, StringComparison.OrdinalIgnoreCase));

        private ReportedClaim ClaimOf(Caller caller, string claimID)
        {
            var id = (claimID ?? "").Trim();
            return ClaimsOf(caller.Policy).FirstOrDefault(c => c.ID.ToString() == id)
                ?? throw new ServiceError("The claim was not found.");
        }

        private static bool IsPending(ReportedClaim claim) => claim.IsInProgress || string.IsNullOrEmpty(claim.ClaimNumber);

        private static string StatusOf(ReportedClaim claim) => IsPending(claim) ? "Pending" : claim.ReservesClosed ? "Closed" : "Open";

        /// <summary>The number the user quotes while the claim has no claim number yet.</summary>
        private static int TrackingIdOf(ReportedClaim claim) => 800000 + claim.ID;

        /// <summary>Every claim reported on the policy, newest first; isInProgress is 1 until it has a claim number.</summary>
        private OperationResult GetReportedClaims(SoapRequest r)
        {
            var caller = RequireK3(r);
            return OperationResult.Ok(new
            {
                Table = ClaimsOf(caller.Policy)
                    .OrderByDescending(c => c.CreatedOn)
                    .Select(c => new
                    {
                        id = c.ID,
                        TrackingID = TrackingIdOf(c),
                        isInProgress = IsPending(c) ? 1 : 0,
                        ReportedByPersonType = c.PersonReportingLossType,
                        c.DateTimeOfIncident,
                        c.CreatedOn,
                    })
                    .ToList(),
            });
        }

        /// <summary>One claim's details, as a JSON text (the app reads returnObject as a string).</summary>
        private OperationResult GetReportedClaim(SoapRequest r)
        {
            var caller = RequireK3(r);
            var claim = ClaimOf(caller, r.String("ClaimID"));
            return OperationResult.Ok(JsonConvert.SerializeObject(new
            {
                ClaimId = claim.ID,
                TrackingID = TrackingIdOf(claim),
                claim.ClaimNumber,
                Status = StatusOf(claim),
                DateTimeOfIncident = claim.DateTimeOfIncident.ToString("yyyy-MM-ddTHH:mm:ss"),
                CreatedOn = claim.CreatedOn.ToString("yyyy-MM-ddTHH:mm:ss"),
                claim.PolicyNumber,
                claim.Notes,
            }));
        }

        /// <summary>The notes sent replace the claim's notes.</summary>
        private OperationResult UploadNotesForClaim(SoapRequest r)
        {
            var caller = RequireK3(r);
            var claim = ClaimOf(caller, r.String("sClaimID"));
            claim.Notes = r.String("sNotes") ?? "";
            return OperationResult.Ok("true");
        }

        /// <summary>"true" when a claim on the policy is pending or open.</summary>
        private OperationResult IsOpenClaimFound(SoapRequest r)
        {
            var caller = RequireK3(r);
            return OperationResult.Ok(ClaimsOf(caller.Policy).Any(c => StatusOf(c) != "Closed") ? "true" : "false");
        }

        /// <summary>The policy's claims that have a claim number, open and closed, newest first.</summary>
        private OperationResult GetOpenClaims(SoapRequest r)
        {
            var caller = RequireK3(r);
            return OperationResult.Ok(new
            {
                Table = ClaimsOf(caller.Policy)
                    .Where(c => !IsPending(c))
                    .OrderByDescending(c => c.CreatedOn)
                    .Select(c => new
                    {
                        c.ID,
                        c.ClaimNumber,
                        ReservesClosed = c.ReservesClosed ? 1 : 0,
                        c.DateTimeOfIncident,
                        c.CreatedOn,
                        c.PolicyNumber,
                    })
                    .ToList(),
            });
        }

        private OperationResult GetClaimTrackingInformationMessage(SoapRequest r)
        {
            var caller = RequireK3(r);
            var claim = ClaimOf(caller, r.String("sClaimID"));
            switch (StatusOf(claim))
            {
                case "Pending":
                    return OperationResult.Ok("Your claim report (tracking ID " + TrackingIdOf(claim) + ") was received on "
                        + claim.CreatedOn.ToString("MMMM d, yyyy") + " and is being reviewed. You will get a claim number soon.");
                case "Open":
                    return OperationResult.Ok("Claim " + claim.ClaimNumber + " is open. An adjuster is working on it; add notes or photos to help.");
                default:
                    return OperationResult.Ok("Claim " + claim.ClaimNumber + " is closed.");
            }
        }

        private OperationResult GetNewClaimTrackingInformationMessage(SoapRequest r)
        {
            var caller = RequireK3(r);
            var claim = ClaimOf(caller, r.String("sClaimID"));
            return OperationResult.Ok("Thank you. Your claim report has been received; its tracking ID is " + TrackingIdOf(claim) + ".");
        }

        private OperationResult GetTrackingIDForClaim(SoapRequest r)
        {
            var caller = RequireK3(r);
            return OperationResult.Ok(TrackingIdOf(ClaimOf(caller, r.String("sClaimID"))).ToString());
        }
    }
}
