// Stand-in for the paid Aspose.Email library: the item classes of Aspose.Email.Mapi and
// Aspose.Email.PersonalInfo. An item is the "key: value" lines of its record in the stand-in's
// store format (stubs/README.md); the properties read those lines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Aspose.Email.Mapi;

namespace Aspose.Email.Mapi
{
    public interface IMapiMessageItem
    {
    }

    public class MapiMessage : IMapiMessageItem, IDisposable
    {
        internal readonly List<string> Lines;

        internal MapiMessage(List<string> lines)
        {
            Lines = lines;
            // The size is that of the item's lines as stored, so it is the same in every store.
            int size = lines.Sum(l => Storage.Pst.PersonalStorage.Utf8.GetByteCount(l) + 1);
            int flags;
            int.TryParse(Get("flags"), out flags);
            Properties = new MapiPropertyCollection(size, flags);
            Attachments = new MapiAttachmentCollection();
            Attachments.AddRange(GetAll("attachment").Select(name => new MapiAttachment { LongFileName = name }));
        }

        public string Subject { get { return Get("subject"); } }
        public string SenderEmailAddress { get { return Get("from"); } }
        public string DisplayTo { get { return Get("to"); } }
        public string DisplayCc { get { return Get("cc"); } }
        public string DisplayBcc { get { return Get("bcc"); } }
        public DateTime ClientSubmitTime { get { return GetDate("sent"); } }
        public DateTime DeliveryTime { get { return GetDate("received"); } }
        public string BodyHtml { get { return Get("body") ?? ""; } }
        public MapiAttachmentCollection Attachments { get; private set; }
        public MapiPropertyCollection Properties { get; private set; }

        /// <summary>
        /// The item as the kind its "class" line names: a contact, an appointment, a task, or
        /// else the message itself.
        /// </summary>
        public IMapiMessageItem ToMapiMessageItem()
        {
            // Only contacts, appointments and tasks are recognised here; Aspose also converts
            // other classes, such as IPM.StickyNote to MapiNote and IPM.DistList to
            // MapiDistributionList, whereas this stub gives back the message itself for them.
            string itemClass = Get("class") ?? "IPM.Note";
            if (itemClass.StartsWith("IPM.Contact"))
                return new MapiContact(this);
            if (itemClass.StartsWith("IPM.Appointment"))
                return new MapiCalendar(this);
            if (itemClass.StartsWith("IPM.Task"))
                return new MapiTask(this);
            return this;
        }

        /// <summary>
        /// Nothing is released in this stub, which holds only the item's lines, while Aspose's
        /// message frees its own resources here.
        /// </summary>
        public void Dispose()
        {
        }

        internal IEnumerable<string> GetAll(string key)
        {
            foreach (string line in Lines)
            {
                int colon = line.IndexOf(':');
                if (colon > 0 && line.Substring(0, colon).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                    yield return line.Substring(colon + 1).Trim().Replace("\\n", "\n");
            }
        }

        internal string Get(string key)
        {
            return GetAll(key).FirstOrDefault();
        }

        internal DateTime GetDate(string key)
        {
            DateTime date;
            DateTime.TryParse(Get(key), CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
            return date;
        }
    }

    public class MapiAttachment
    {
        public string LongFileName { get; set; }
    }

    public class MapiAttachmentCollection : List<MapiAttachment>
    {
    }

    public static class MapiPropertyTag
    {
        public const long PR_MESSAGE_FLAGS = 0x0E070003;
        public const long PR_MESSAGE_SIZE = 0x0E080003;
    }

    [Flags]
    public enum MapiMessageFlags : long
    {
        MSGFLAG_READ = 1
    }

    public class MapiProperty
    {
        private readonly long value;

        internal MapiProperty(long value)
        {
            this.value = value;
        }

        public int GetInt32()
        {
            return (int)value;
        }

        public long GetLong()
        {
            return value;
        }
    }

    public class MapiPropertyCollection
    {
        private readonly Dictionary<long, MapiProperty> properties = new Dictionary<long, MapiProperty>();

        /// <summary>
        /// Only the size and flags tags exist in this stub, so the indexer throws
        /// KeyNotFoundException for any other tag, whereas a message in Aspose carries its full set
        /// of MAPI properties.
        /// </summary>
        internal MapiPropertyCollection(int size, int flags)
        {
            properties[MapiPropertyTag.PR_MESSAGE_SIZE] = new MapiProperty(size);
            properties[MapiPropertyTag.PR_MESSAGE_FLAGS] = new MapiProperty(flags);
        }

        public MapiProperty this[long tag]
        {
            get { return properties[tag]; }
        }
    }

    public class MapiContact : IMapiMessageItem
    {
        internal readonly MapiMessage Message;

        internal MapiContact(MapiMessage message)
        {
            Message = message;
            NameInfo = new ContactName { DisplayName = message.Get("name"), Nickname = message.Get("nickname"), FileUnder = message.Get("fileas") };
            Companies = message.Get("company");
            Events = new ContactEvents { Birthday = message.GetDate("birthday"), WeddingAnniversary = message.GetDate("anniversary") };
            Telephones = new ContactTelephones
            {
                DefaultTelephoneNumber = message.Get("phone"),
                HomeTelephoneNumber = message.Get("homephone"),
                BusinessTelephoneNumber = message.Get("businessphone"),
                MobileTelephoneNumber = message.Get("mobilephone"),
                PagerTelephoneNumber = message.Get("pager")
            };
            PhysicalAddresses = new ContactAddresses
            {
                HomeAddress = new ContactAddress { Address = message.Get("homeaddress") },
                WorkAddress = new ContactAddress { Address = message.Get("workaddress") },
                OtherAddress = new ContactAddress { Address = message.Get("otheraddress") }
            };
            ElectronicAddresses = new ContactElectronicAddresses { Email1 = new ContactElectronicAddress { EmailAddress = message.Get("email") } };
            PersonalInfo = new ContactPersonalInfo { Notes = message.Get("notes") };
        }

        public ContactName NameInfo { get; private set; }
        public string Companies { get; private set; }
        public ContactEvents Events { get; private set; }
        public ContactTelephones Telephones { get; private set; }
        public ContactAddresses PhysicalAddresses { get; private set; }
        public ContactElectronicAddresses ElectronicAddresses { get; private set; }
        public ContactPersonalInfo PersonalInfo { get; private set; }
    }

    public class ContactName
    {
        public string DisplayName, Nickname, FileUnder;
    }

    public class ContactEvents
    {
        public DateTime Birthday, WeddingAnniversary;
    }

    public class ContactTelephones
    {
        public string DefaultTelephoneNumber, HomeTelephoneNumber, BusinessTelephoneNumber, MobileTelephoneNumber, PagerTelephoneNumber;
    }

    public class ContactAddresses
    {
        public ContactAddress HomeAddress, WorkAddress, OtherAddress;
    }

    public class ContactAddress
    {
        public string Address;
    }

    public class ContactElectronicAddresses
    {
        public ContactElectronicAddress Email1;
    }

    public class ContactElectronicAddress
    {
        public string EmailAddress;
    }

    public class ContactPersonalInfo
    {
        public string Notes;
    }

    public class MapiCalendar : IMapiMessageItem
    {
        internal readonly MapiMessage Message;

        internal MapiCalendar(MapiMessage message)
        {
            Message = message;
            // An appointment that doesn't recur has no recurrence.
            if (message.Get("recurrence") != null)
                Recurrence = new CalendarRecurrence { ClipStart = message.GetDate("recurrence") };
        }

        public string Subject { get { return Message.Subject; } }
        public string Location { get { return Message.Get("location"); } }
        public DateTime StartDate { get { return Message.GetDate("start"); } }
        public DateTime EndDate { get { return Message.GetDate("end"); } }
        public string BodyHtml { get { return Message.BodyHtml; } }
        public string Categories { get { return Message.Get("categories"); } }
        public CalendarRecurrence Recurrence { get; private set; }
    }

    public class CalendarRecurrence
    {
        public DateTime ClipStart;
    }

    public class MapiTask : IMapiMessageItem
    {
        internal readonly MapiMessage Message;

        /// <summary>
        /// This stub's task keeps only the message and exposes none of the task properties, such as
        /// dates and status, that Aspose's MapiTask offers.
        /// </summary>
        internal MapiTask(MapiMessage message)
        {
            Message = message;
        }
    }
}

namespace Aspose.Email.PersonalInfo
{
    public class Contact
    {
        internal MapiContact MapiContact;

        public static explicit operator Contact(MapiContact mapiContact)
        {
            return new Contact { MapiContact = mapiContact };
        }
    }
}
