// Stand-in for the SelsaTor web service (mobile-webservice.asmx), which cannot be reached from here.
// Manage-policy operations: the address of the self-service web page for an action on the caller's
// policy, and the vehicle-condition and document photos uploaded for the policy, each kept with its
// name and description.

using System;
using System.Collections.Generic;
using System.Linq;

namespace SelsaTor.Server
{
    /// <summary>One photo uploaded for a policy.</summary>
    public sealed class PolicyPhoto
    {
        public const string VehicleCondition = "VehicleCondition";
        public const string Document = "Document";

        public string PolicyNumber { get; set; }
        /// <summary><see cref="VehicleCondition"/> or <see cref="Document"/>.</summary>
        public string Kind { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public byte[] Bytes { get; set; }
        public DateTime UploadedOn { get; set; }
    }

    public sealed partial class SoapServer
    {
        /// <summary>The self-service site; its page for an action takes the policy GUID and the action.</summary>
        public const string SelfServiceAddress = "https://selfservice.example.com/ManagePolicy.aspx?policy={0}&action={1}&isMobileApp=1";

        /// <summary>The actions the self-service site offers (the app's Constants.SELF_SERVICE_ACTION_ID).</summary>
        public static readonly string[] SelfServiceActions = { "MakeChanges" };

        /// <summary>Every photo uploaded, oldest first; changed only under State.SyncRoot.</summary>
        public List<PolicyPhoto> PolicyPhotos { get; } = new List<PolicyPhoto>();

        private void RegisterPolicyOperations()
        {
            Register("JSON_GetSelfServiceURL", GetSelfServiceURL, K3("sAction"));
            Register("JSON_UploadPhotoForVehicleCondition", r => UploadPolicyPhoto(r, PolicyPhoto.VehicleCondition),
                K3("sImageName", "imageBytes", "sImageDesc"));
            Register("JSON_UploadPhotoForDocument", r => UploadPolicyPhoto(r, PolicyPhoto.Document),
                K3("sImageName", "imageBytes", "sImageDesc"));
        }

        /// <summary>The address of the self-service page for the action, on the caller's policy.</summary>
        private OperationResult GetSelfServiceURL(SoapRequest r)
        {
            var caller = RequireK3(r);
            var action = (r.String("sAction") ?? "").Trim();
            if (!SelfServiceActions.Contains(action))
                return OperationResult.Fail("The self-service site has no action \"" + action + "\".");
            return OperationResult.Ok(string.Format(SelfServiceAddress,
                Uri.EscapeDataString(caller.Policy.PolicyGUID), Uri.EscapeDataString(action)));
        }

        /// <summary>Stores the photo for the caller's policy; a photo without bytes is refused.</summary>
        private OperationResult UploadPolicyPhoto(SoapRequest r, string kind)
        {
            var caller = RequireK3(r);
            var bytes = r.Bytes("imageBytes");
            if (bytes == null || bytes.Length == 0)
                return OperationResult.Fail("The photo is empty.");
            PolicyPhotos.Add(new PolicyPhoto
            {
                PolicyNumber = caller.Policy.PolicyNumber,
                Kind = kind,
                Name = r.String("sImageName"),
                Description = r.String("sImageDesc"),
                Bytes = bytes,
                UploadedOn = DateTime.Now,
            });
            return OperationResult.Ok("true");
        }
    }
}
