// Stand-in for the iPhone's LocalAuthentication (Touch ID / Face ID), which cannot run here: the
// stand-in owner confirms, unless a test has queued "refuse" as the next answer of the stand-in
// renderer (StandInRenderer.Answer).
using System;
using Foundation;
using Xamarin.Forms.Platform.iOS;

namespace LocalAuthentication
{
    public enum LAPolicy { DeviceOwnerAuthenticationWithBiometrics = 1, DeviceOwnerAuthentication = 2 }

    public class LAContext : NSObject
    {
        public void EvaluatePolicy(LAPolicy policy, NSString localizedReason, Action<bool, NSError> reply)
        {
            StandInRenderer.WriteLine("ALERT: " + localizedReason + " | Touch ID");
            var confirmed = StandInRenderer.NextAnswer() != "refuse";
            reply(confirmed, confirmed ? null : new NSError("The owner was not confirmed."));
        }
    }
}
