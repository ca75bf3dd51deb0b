// Stand-in for the paid Aspose.Email library: its Office 365 (Exchange Web Services) client, and
// with it the Office 365 mailbox and its sign-in, which can't be had here. Nothing touches the
// network: the folder named by the environment variable EWS_STANDIN_DIR holds accounts.txt, one
// "<mail id> <password>" a line, and each account's mailbox as a store of the stand-in's own
// format, "<mail id>.pst", made at its first sign-in (stubs/README.md).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Aspose.Email.Clients.Exchange;
using Aspose.Email.Mapi;
using Aspose.Email.PersonalInfo;
using Aspose.Email.Storage.Pst;
using Aspose.Email.Tools.Search;

namespace Aspose.Email.Clients.Exchange
{
    public enum ExchangeFolderType
    {
        Contact,
        Appointment,
        Task
    }

    public class ExchangeMailboxInfo
    {
        public string RootUri { get; internal set; }
    }

    public class ExchangeFolderInfo
    {
        internal readonly FolderInfo Folder;

        internal ExchangeFolderInfo(FolderInfo folder)
        {
            Folder = folder;
        }

        public string Uri { get { return Folder.Id.ToString(); } }
        public string DisplayName { get { return Folder.DisplayName; } }
        public int TotalCount { get { return Folder.ContentCount; } }
    }

    public class ExchangeFolderInfoCollection : List<ExchangeFolderInfo>
    {
    }

    public class ExchangeMessageInfo
    {
        public int Size { get; internal set; }
    }

    public class ExchangeMessageInfoCollection : List<ExchangeMessageInfo>
    {
    }
}

namespace Aspose.Email.Clients.Exchange.WebService
{
    public interface IEWSClient
    {
        ExchangeMailboxInfo MailboxInfo { get; }
        void CreateFolder(string parentUri, string folderName);
        void CreateFolder(string parentUri, string folderName, ExchangeFolderType folderType);
        ExchangeFolderInfoCollection ListSubFolders(string folderUri);
        ExchangeMessageInfoCollection ListMessages(string folderUri);
        ExchangeMessageInfoCollection ListMessages(string folderUri, MailQuery query);
        void AppendMessage(string folderUri, MapiMessage message, bool markAsSent);
        void CreateContact(string folderUri, Contact contact);
        void CreateAppointment(MapiCalendar appointment, string folderUri);
        void CreateTask(string folderUri, MapiTask task);
    }

    public static class EWSClient
    {
        /// <summary>
        /// Signs in to the stand-in mailbox of credentials' mail id. An unknown mail id, a wrong
        /// password or no EWS_STANDIN_DIR throws, as a refused sign-in does.
        /// </summary>
        public static IEWSClient GetEWSClient(string mailboxUri, NetworkCredential credentials)
        {
            // mailboxUri is not used here, and the mailbox is always a local store chosen by the
            // user name, unlike the Aspose client, which connects to the Exchange Web Services
            // server at that address.
            string folder = Environment.GetEnvironmentVariable("EWS_STANDIN_DIR");
            if (string.IsNullOrEmpty(folder))
                throw new InvalidOperationException("No mailbox server is set (EWS_STANDIN_DIR).");
            bool known = File.ReadAllLines(Path.Combine(folder, "accounts.txt"))
                .Select(line => line.Trim().Split(new[] { ' ' }, 2))
                .Any(account => account.Length == 2 && account[0].Equals(credentials.UserName, StringComparison.OrdinalIgnoreCase) && account[1] == credentials.Password);
            if (!known)
                throw new UnauthorizedAccessException("The user id or password is wrong.");
            string path = Path.Combine(folder, credentials.UserName.ToLowerInvariant() + ".pst");
            return new MailboxClient(File.Exists(path) ? PersonalStorage.FromFile(path) : PersonalStorage.Create(path, FileFormatVersion.Unicode));
        }
    }

    internal class MailboxClient : IEWSClient
    {
        private readonly PersonalStorage mailbox;

        internal MailboxClient(PersonalStorage mailbox)
        {
            this.mailbox = mailbox;
            MailboxInfo = new ExchangeMailboxInfo { RootUri = mailbox.RootFolder.Id.ToString() };
        }

        public ExchangeMailboxInfo MailboxInfo { get; private set; }

        public void CreateFolder(string parentUri, string folderName)
        {
            Create(parentUri, folderName, "IPF.Note");
        }

        public void CreateFolder(string parentUri, string folderName, ExchangeFolderType folderType)
        {
            Create(parentUri, folderName, folderType == ExchangeFolderType.Contact ? "IPF.Contact" : folderType == ExchangeFolderType.Appointment ? "IPF.Appointment" : "IPF.Task");
        }

        public ExchangeFolderInfoCollection ListSubFolders(string folderUri)
        {
            ExchangeFolderInfoCollection collection = new ExchangeFolderInfoCollection();
            collection.AddRange(Folder(folderUri).GetSubFolders().Select(f => new ExchangeFolderInfo(f)));
            return collection;
        }

        public ExchangeMessageInfoCollection ListMessages(string folderUri)
        {
            return ListMessages(folderUri, new PersonalStorageQueryBuilder().GetQuery());
        }

        public ExchangeMessageInfoCollection ListMessages(string folderUri, MailQuery query)
        {
            ExchangeMessageInfoCollection collection = new ExchangeMessageInfoCollection();
            // Each entry carries only Size in this stub, unlike the Aspose client, whose message
            // infos also carry the subject, sender and unique URI.
            collection.AddRange(Folder(folderUri).GetContents(query).Select(m => new ExchangeMessageInfo { Size = m.Properties[MapiPropertyTag.PR_MESSAGE_SIZE].GetInt32() }));
            return collection;
        }

        public void AppendMessage(string folderUri, MapiMessage message, bool markAsSent)
        {
            Folder(folderUri).AddMessage(message);
        }

        public void CreateContact(string folderUri, Contact contact)
        {
            Folder(folderUri).AddMessage(contact.MapiContact.Message);
        }

        public void CreateAppointment(MapiCalendar appointment, string folderUri)
        {
            Folder(folderUri).AddMessage(appointment.Message);
        }

        public void CreateTask(string folderUri, MapiTask task)
        {
            Folder(folderUri).AddMessage(task.Message);
        }

        private void Create(string parentUri, string folderName, string containerClass)
        {
            FolderInfo parent = Folder(parentUri);
            if (parent.GetSubFolder(folderName) != null)
                throw new InvalidOperationException("The folder " + folderName + " already exists.");
            parent.AddSubFolder(folderName, containerClass);
        }

        private FolderInfo Folder(string uri)
        {
            return mailbox.FolderById(uri, false);
        }
    }
}
