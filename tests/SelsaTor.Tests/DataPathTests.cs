/*
 * Checks that service calls made through App.AsmxManager in the running app reach the test web
 * service and that its replies come back through the callback. Each test starts a fresh AppHost,
 * waits for the login screen, and uses AppHost.Call, which runs the manager call on the main
 * thread and blocks until the callback delivers the response or 60 seconds pass.
 */
using SelsaTor.Common;
using SelsaTor.Models;
using SelsaTor.Services.Responses;
using Xunit;

namespace SelsaTor.Tests
{
    /// <summary>
    /// Calls made through App.AsmxManager in the running app reach the stand-in web service, and
    /// its replies come back into the caller's callback.
    /// </summary>
    public class DataPathTests
    {
        [Fact]
        public void LoginWithTheRightPasswordReturnsALoginKeyAndWithAWrongOneTheServersMessage()
        {
            using (var app = new AppHost().Start())
            {
                // The seeded account's own credentials, so a success must carry a non-empty login
                // key in ReturnObject.
                var right = app.Call<ServiceResponseBase>(done => App.AsmxManager.Login("70112", "holder@example.com", "Drive#2024", done));
                Assert.False(right.HasReturnError, right.ReturnMessage);
                Assert.False(string.IsNullOrEmpty(right.ReturnObject));

                // Same email and ZIP with a wrong password: HasReturnError must be set and the
                // server's own refusal text must arrive unchanged in ReturnMessage.
                var wrong = app.Call<ServiceResponseBase>(done => App.AsmxManager.Login("70112", "holder@example.com", "wrong", done));
                Assert.True(wrong.HasReturnError);
                Assert.Equal("The email, ZIP code or password is not correct.", wrong.ReturnMessage);
            }
        }

        [Fact]
        public void ATableResultArrivesAsItsModel()
        {
            using (var app = new AppHost().Start())
            {
                var reply = app.Call<ServiceResponse<SecurityQuestions>>(done => App.AsmxManager.GetSecurityQuestions(done));
                Assert.False(reply.HasReturnError, reply.ReturnMessage);
                // The expected count comes from the server's state, not a fixed number, so the
                // test holds for any seed; each question in the reply's Table must deserialize
                // into one model.
                Assert.Equal(app.Server.State.SecurityQuestions.Count, reply.ResponseData.Table.Count);
                Assert.Contains(reply.ResponseData.Table, q => q.ID == 1 && !string.IsNullOrEmpty(q.Question));
            }
        }
    }
}
