// Stand-in for the paid Aspose.Email library: the store classes of Aspose.Email.Storage.Pst.
// A store is one plain text file of the stand-in's own format (stubs/README.md), never an
// Outlook PST; adding a folder or a message appends to the file at once and nothing rewrites it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Aspose.Email.Mapi;
using Aspose.Email.Tools.Search;

namespace Aspose.Email.Storage.Pst
{
    public enum FileFormatVersion
    {
        Unicode
    }

    public class PersonalStorage : IDisposable
    {
        internal const string Header = "STANDIN-PST 1";
        internal static readonly Encoding Utf8 = new UTF8Encoding(false);
        private readonly string path;
        private readonly List<FolderInfo> folders = new List<FolderInfo>();
        private readonly Dictionary<long, MessageInfo> messages = new Dictionary<long, MessageInfo>();

        private PersonalStorage(string path)
        {
            this.path = path;
        }

        public FolderInfo RootFolder
        {
            get { return folders[0]; }
        }

        // The store's display name is its root folder's.
        public FolderInfo Store
        {
            get { return RootFolder; }
        }

        /// <summary>
        /// Makes a new store with only a root folder, named after the file; an existing file is
        /// replaced.
        /// </summary>
        public static PersonalStorage Create(string path, FileFormatVersion version)
        {
            File.WriteAllText(path, Header + "\n", Utf8);
            PersonalStorage pst = new PersonalStorage(path);
            pst.AddFolder(null, Path.GetFileNameWithoutExtension(path.Replace('\\', '/')), "IPF.Note");
            return pst;
        }

        /// <summary>
        /// Reads the store's folders and the index of its messages; the messages themselves are
        /// read from the file only when they are extracted.
        /// </summary>
        public static PersonalStorage FromFile(string path)
        {
            PersonalStorage pst = new PersonalStorage(path);
            using (Stream stream = new BufferedStream(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                long position = 0;
                if (ReadLine(stream, ref position) != Header)
                    throw Corrupted();
                long start = position;
                string line;
                while ((line = ReadLine(stream, ref position)) != null)
                {
                    string[] words = line.Split(new[] { ' ' }, 5);
                    if (words[0] == "folder" && words.Length == 5 && words[1] == (pst.folders.Count + 1).ToString())
                        pst.AddFolder(pst.FolderById(words[2], pst.folders.Count == 0), words[4], words[3], false);
                    else if (words[0] == "rename" && words.Length >= 3)
                        pst.FolderById(words[1], false).Rename(line.Substring(line.IndexOf(' ', 7) + 1), false);
                    else if (words[0] == "message" && words.Length == 2)
                    {
                        FolderInfo folder = pst.FolderById(words[1], false);
                        List<string> lines = new List<string>();
                        while ((line = ReadLine(stream, ref position)) != "end")
                        {
                            if (line == null)
                                throw Corrupted();
                            lines.Add(line);
                        }
                        pst.Register(folder, start, (int)(position - start), new MapiMessage(lines));
                    }
                    else if (line.Trim().Length != 0 && !line.StartsWith("#"))
                        throw Corrupted();
                    start = position;
                }
            }
            if (pst.folders.Count == 0)
                throw Corrupted();
            return pst;
        }

        public MapiMessage ExtractMessage(MessageInfo messageInfo)
        {
            byte[] record = new byte[messageInfo.Length];
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Seek(messageInfo.Offset, SeekOrigin.Begin);
                int read = 0;
                while (read < record.Length)
                    read += stream.Read(record, read, record.Length - read);
            }
            List<string> lines = Utf8.GetString(record).Split('\n').Select(l => l.TrimEnd('\r')).ToList();
            // The record is the "message" line, the item's lines, "end" and the line break.
            return new MapiMessage(lines.GetRange(1, lines.Count - 3));
        }

        public MapiProperty ExtractProperty(byte[] entryId, long tag)
        {
            return messages[BitConverter.ToInt64(entryId, 0)].Properties[tag];
        }

        /// <summary>
        /// Nothing is released in this stub, since each read and append opens and closes the file
        /// itself; Aspose's store holds the PST file open until it is disposed.
        /// </summary>
        public void Dispose()
        {
        }

        internal FolderInfo FolderById(string id, bool root)
        {
            int number;
            if (root && id == "0")
                return null;
            if (!int.TryParse(id, out number) || number < 1 || number > folders.Count)
                throw Corrupted();
            return folders[number - 1];
        }

        internal FolderInfo AddFolder(FolderInfo parent, string name, string containerClass, bool write = true)
        {
            FolderInfo folder = new FolderInfo(this, folders.Count + 1, parent, name);
            if (write)
                Append("folder " + folder.Id + " " + (parent == null ? 0 : parent.Id) + " " + containerClass + " " + name + "\n");
            folders.Add(folder);
            if (parent != null)
                parent.SubFolders.Add(folder);
            return folder;
        }

        internal void AddMessage(FolderInfo folder, MapiMessage message)
        {
            StringBuilder record = new StringBuilder("message " + folder.Id + "\n");
            foreach (string line in message.Lines)
                record.Append(line).Append('\n');
            record.Append("end\n");
            string text = record.ToString();
            Register(folder, Append(text), Utf8.GetByteCount(text), message);
        }

        internal long Append(string text)
        {
            using (FileStream stream = new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
            {
                long offset = stream.Position;
                byte[] bytes = Utf8.GetBytes(text);
                stream.Write(bytes, 0, bytes.Length);
                return offset;
            }
        }

        private void Register(FolderInfo folder, long offset, int length, MapiMessage message)
        {
            MessageInfo info = new MessageInfo(offset, length, message);
            messages[offset] = info;
            folder.Messages.Add(info);
        }

        private static string ReadLine(Stream stream, ref long position)
        {
            List<byte> bytes = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                position++;
                if (b == '\n')
                    break;
                bytes.Add((byte)b);
            }
            if (b == -1 && bytes.Count == 0)
                return null;
            return Utf8.GetString(bytes.ToArray()).TrimEnd('\r');
        }

        private static Exception Corrupted()
        {
            return new Exception("The file appears to be corrupted.");
        }
    }

    public class FolderInfo
    {
        private readonly PersonalStorage store;
        private readonly FolderInfo parent;
        internal readonly int Id;
        internal readonly List<FolderInfo> SubFolders = new List<FolderInfo>();
        internal readonly List<MessageInfo> Messages = new List<MessageInfo>();

        internal FolderInfo(PersonalStorage store, int id, FolderInfo parent, string displayName)
        {
            this.store = store;
            this.parent = parent;
            Id = id;
            DisplayName = displayName;
        }

        public string DisplayName { get; private set; }

        // The folder's own messages, its subfolders' left out.
        public int ContentCount
        {
            get { return Messages.Count; }
        }

        public bool HasSubFolders
        {
            get { return SubFolders.Count != 0; }
        }

        public FolderInfoCollection GetSubFolders()
        {
            FolderInfoCollection collection = new FolderInfoCollection();
            collection.AddRange(SubFolders);
            return collection;
        }

        public FolderInfo GetSubFolder(string name)
        {
            return GetSubFolder(name, false);
        }

        public FolderInfo GetSubFolder(string name, bool ignoreCase)
        {
            return SubFolders.FirstOrDefault(f => string.Equals(f.DisplayName, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal));
        }

        public FolderInfo AddSubFolder(string name)
        {
            return AddSubFolder(name, "IPF.Note");
        }

        public FolderInfo AddSubFolder(string name, string containerClass)
        {
            return store.AddFolder(this, name, containerClass);
        }

        public void AddMessage(MapiMessage message)
        {
            store.AddMessage(this, message);
        }

        public MessageInfoCollection GetContents(MailQuery query)
        {
            MessageInfoCollection collection = new MessageInfoCollection();
            collection.AddRange(Messages.Where(query.Matches));
            return collection;
        }

        public MessageInfoCollection GetContents(int startIndex, int count)
        {
            MessageInfoCollection collection = new MessageInfoCollection();
            collection.AddRange(Messages.Skip(startIndex).Take(count));
            return collection;
        }

        public IEnumerable<MessageInfo> EnumerateMessages()
        {
            return GetContents(0, Messages.Count);
        }

        public void ChangeDisplayName(string name)
        {
            Rename(name, true);
        }

        internal void Rename(string name, bool write)
        {
            if (write)
                store.Append("rename " + Id + " " + name + "\n");
            DisplayName = name;
        }

        /// <summary>
        /// The display names from the root folder down to this one, joined by "\".
        /// </summary>
        public string RetrieveFullPath()
        {
            return parent == null ? DisplayName : parent.RetrieveFullPath() + "\\" + DisplayName;
        }
    }

    public class FolderInfoCollection : List<FolderInfo>
    {
    }

    public class MessageInfo
    {
        internal readonly long Offset;
        internal readonly int Length;
        internal readonly DateTime SentDate;
        internal readonly string SenderAddress;

        internal MessageInfo(long offset, int length, MapiMessage message)
        {
            Offset = offset;
            Length = length;
            SentDate = message.ClientSubmitTime;
            SenderAddress = message.SenderEmailAddress;
            Properties = message.Properties;
        }

        public MapiPropertyCollection Properties { get; private set; }

        public string EntryIdString
        {
            get { return Convert.ToBase64String(BitConverter.GetBytes(Offset)); }
        }
    }

    public class MessageInfoCollection : List<MessageInfo>
    {
    }

    /// <summary>
    /// Each call on a field adds a condition to the query, and a message must meet them all.
    /// </summary>
    public class PersonalStorageQueryBuilder
    {
        private readonly List<Func<MessageInfo, bool>> conditions = new List<Func<MessageInfo, bool>>();

        public PersonalStorageQueryBuilder()
        {
            // This stub offers only these three fields, whereas Aspose's builder also has others,
            // such as Subject and To.
            SentDate = new DateComparisonField(conditions, m => m.SentDate);
            From = new StringComparisonField(conditions, m => m.SenderAddress);
            MessageSize = new IntComparisonField(conditions, m => m.Properties[MapiPropertyTag.PR_MESSAGE_SIZE].GetInt32());
        }

        public DateComparisonField SentDate { get; private set; }
        public StringComparisonField From { get; private set; }
        public IntComparisonField MessageSize { get; private set; }

        public MailQuery GetQuery()
        {
            return new MailQuery(conditions.ToList());
        }
    }
}
