// Stand-in for the SelsaTor web service (mobile-webservice.asmx), which cannot be reached from here.
// ID card and policy document operations: the documents of the caller's policy (PDF bytes in
// base64), and "emailing" one, which is a line in the log.

using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace SelsaTor.Server
{
    /// <summary>One document of a policy, as seeded in seed.json ("documents").</summary>
    public sealed class PolicyDocument
    {
        [JsonProperty("policyNumber")] public string PolicyNumber { get; set; }
        /// <summary>True for the ID card (JSON_GetPolicyIDCard), false for a policy document (JSON_GetPolicyDocuments).</summary>
        [JsonProperty("idCard")] public bool IdCard { get; set; }
        /// <summary>The document type, the iDocTypeID of JSON_EmailPolicyDocumentByType.</summary>
        [JsonProperty("ID")] public int ID { get; set; }
        [JsonProperty("Desc")] public string Desc { get; set; }
        [JsonProperty("DocFileName")] public string DocFileName { get; set; }
        [JsonProperty("SharePath")] public string SharePath { get; set; }
        /// <summary>The PDF, base64.</summary>
        [JsonProperty("DocumentBytes")] public string DocumentBytes { get; set; }
    }

    public sealed partial class SoapServer
    {
        /// <summary>Every policy's documents, ID cards included.</summary>
        public List<PolicyDocument> Documents { get; private set; }

        private void RegisterDocumentOperations(Seed seed)
        {
            Documents = seed.Documents ?? new List<PolicyDocument>();
            Register("JSON_GetPolicyIDCard", GetPolicyIdCard, K3());
            Register("JSON_GetPolicyDocuments", GetPolicyDocuments, K3());
            Register("JSON_EmailPolicyDocumentByType", EmailPolicyDocumentByType, K3("iDocTypeID"));
        }

        private IEnumerable<PolicyDocument> DocumentsOf(Policy policy) =>
            Documents.Where(d => string.Equals(d.PolicyNumber, policy.PolicyNumber, StringComparison.OrdinalIgnoreCase));

        /// <summary>The rows the app reads as DocTable: {"Table":[{ID, Desc, DocumentBytes, SharePath, DocFileName}]}.</summary>
        private static object DocumentTable(IEnumerable<PolicyDocument> documents) => new
        {
            Table = documents
                .Select(d => new { d.ID, d.Desc, d.DocumentBytes, d.SharePath, d.DocFileName })
                .ToList(),
        };

        private OperationResult GetPolicyIdCard(SoapRequest r)
        {
            var caller = RequireK3(r);
            return OperationResult.Ok(DocumentTable(DocumentsOf(caller.Policy).Where(d => d.IdCard)));
        }

        private OperationResult GetPolicyDocuments(SoapRequest r)
        {
            var caller = RequireK3(r);
            return OperationResult.Ok(DocumentTable(DocumentsOf(caller.Policy).Where(d => !d.IdCard)));
        }

        /// <summary>Sends the policy's document of that type to the account's email: a line in the log.</summary>
        private OperationResult EmailPolicyDocumentByType(SoapRequest r)
        {
            var caller = RequireK3(r);
            var typeId = r.Int("iDocTypeID");
            var document = DocumentsOf(caller.Policy).FirstOrDefault(d => d.ID == typeId);
            if (document == null)
                return OperationResult.Fail("The policy has no document of type " + typeId + ".");
            WriteLog("EMAIL to " + caller.Account.Email + ": " + document.Desc + " (" + document.DocFileName + ")");
            return OperationResult.Ok("true", "The document was sent to " + caller.Account.Email + ".");
        }
    }
}
