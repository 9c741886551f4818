// Stand-in for the device side of Xamarin.Essentials' Email (the served package throws outside a
// phone): composing a message prints what the phone's mail composer would open, one line
// "EMAIL: to …; subject …; attachments …", through Console.WriteLine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Email
    {
        public static Task ComposeAsync(EmailMessage message)
        {
            Console.WriteLine($"EMAIL: to {OrNone(string.Join(", ", message.To))}; subject {OrNone(message.Subject)}; attachments {OrNone(string.Join(", ", message.Attachments.Select(a => a.FullPath)))}");
            return Task.CompletedTask;
        }

        static string OrNone(string value) => string.IsNullOrEmpty(value) ? "(none)" : value;
    }

    public class EmailMessage
    {
        public EmailMessage(string subject, string body, params string[] to)
        {
            Subject = subject;
            Body = body;
            To = to.ToList();
        }

        public string Subject { get; set; }
        public string Body { get; set; }
        public List<string> To { get; set; }
        public List<EmailAttachment> Attachments { get; set; } = new List<EmailAttachment>();
    }

    public class EmailAttachment
    {
        public EmailAttachment(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
    }
}
