/*
 * Copies the folders and items of several PST files into one target: a new PST file, an existing
 * PST file, or an Exchange mailbox reached through the EWS client held in globalVarIGN.iewClient.
 * readPstFile picks the target and opens an append-mode log. It then opens each source in turn and
 * passes its root's subfolders to MergePstFile, which recurses through the tree and copies a
 * folder only when its full path equals an entry of globalVarIGN.selectedFolders and its kind is
 * enabled. Target folders come from pstFolderCreation for PST targets, or from
 * exchangeFolderCreation and MergePstFile's own lookups for the mailbox. The methods hand work to
 * each other through static fields such as pstStorage, newpstStorage, targetFolder, newFolderInfo,
 * rootFolderName, pstFileName, streamWriter and listMessageSize, so one run must finish before
 * another starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Aspose.Email.Storage.Pst;
using Aspose.Email.PersonalInfo;
using Aspose.Email.Mapi;
using Aspose.Email.Tools.Search;
using Aspose.Email.Clients;
using Aspose.Email.Clients.Exchange;
using System.Windows.Forms;

namespace CyteDex
{
    /// <summary>
    /// Every member is static, so the class holds the state of a single run; readPstFile is the
    /// entry point, and the other methods expect the fields it sets.
    /// </summary>
    class IGNPstMerger
    {
        /// <summary>
        /// Source store currently being read: opened per file in readPstFile, read by MergePstFile
        /// through ExtractMessage, and disposed once that file's folders are done.
        /// </summary>
        public static PersonalStorage pstStorage = null;
        /// <summary>
        /// Target store for the two PST modes: created or opened in readPstFile, filled through
        /// pstFolderCreation and AddMessage, and disposed at the end of the run unless the mailbox
        /// mode is on.
        /// </summary>
        public static PersonalStorage newpstStorage = null;
        /// <summary>
        /// Folder that pstFolderCreation leaves behind for the current source folder; the PST copy
        /// loops add every item to it.
        /// </summary>
        public static FolderInfo targetFolder = null;
        /// <summary>
        /// Display name of the current source's root folder, set per file; mergeFile strips it from
        /// paths, and joinFile uses it as the folder name under the per-file folder.
        /// </summary>
        public static string rootFolderName = null;
        /// <summary>
        /// Folder where output goes; at the end of the run it is copied to globalVarIGN.savePath.
        /// </summary>
        public static string savePath = null;
        /// <summary>
        /// Source file name without extension; joinFile uses it as the top folder so each source
        /// keeps its own branch, e.g. a source named Archive.pst gets a folder Archive.
        /// </summary>
        public static string pstFileName = null;
        /// <summary>
        /// Folder that receives the log file; readPstFile sets it before opening streamWriter.
        /// </summary>
        public static string logPath = null;
        /// <summary>
        /// Message sizes already known in the current target folder, used as the duplicate key. It
        /// is cleared for each matched folder, seeded with the sizes already in the target when
        /// removeDuplicates is on, and grows with every item added.
        /// </summary>
        public static List<int> listMessageSize = new List<int>();
        public static int fileNameCounter = 0;        
        /// <summary>
        /// Paging fields for the all-items mode: totalMessages is the source folder's item count,
        /// messagesPerPage the page size (2000, shrunk for the last page), totalPages the
        /// rounded-up page count, msgCount the items walked so far and startIndex the first item of
        /// the current page.
        /// </summary>
        public static int totalMessages = 0;
        public static int itemsMerged = 0;
        public static int messagesPerPage = 0;
        public static int totalPages = 0;
        /// <summary>
        /// Items walked in the current folder by the PST copy loops; it drives the demo cap of 50
        /// and is published as globalVarIGN.itemcount. The mailbox branch uses a local of the same
        /// name instead.
        /// </summary>
        public static int mailCount = 0;
        /// <summary>
        /// Position of the current size in listMessageSize; -1 means the size has not been seen in
        /// this folder.
        /// </summary>
        public static int messageIndex = 0;
        public static int msgCount = 0;
        public static int startIndex = 0;
        /// <summary>
        /// Size of the item being checked, from PR_MESSAGE_SIZE for PST items or from
        /// ExchangeMessageInfo.Size for mailbox items.
        /// </summary>
        public static int messageSize = 0;
        /// <summary>
        /// Log writer, opened in append mode for the whole run and closed at its end; MergePstFile
        /// writes folder names and per-folder counts to it.
        /// </summary>
        public static StreamWriter streamWriter = null;
        /// <summary>
        /// Query builder for the month and date modes, shared by all folders of a run; readPstFile
        /// replaces it at the start of each run.
        /// </summary>
        public static PersonalStorageQueryBuilder queryBuilder = new PersonalStorageQueryBuilder();
        /// <summary>
        /// Mailbox folder that the current source folder's items are uploaded to, set by
        /// exchangeFolderCreation or by the lookups in MergePstFile.
        /// </summary>
        public static ExchangeFolderInfo newFolderInfo = null;
        /// <summary>
        /// In joinFile mailbox mode, the mailbox folder named after the current source file;
        /// readPstFile finds it, and MergePstFile searches it for the source root folder.
        /// </summary>
        public static ExchangeFolderInfo rootFolderInfo = null;

        //MapiMessage object that represent a message
        public static MapiMessage mapiMessage = null;
        /// <summary>
        /// Typed views of the current item, made by ToMapiMessageItem and a cast, used only to
        /// upload contacts, appointments and tasks.
        /// </summary>
        public static MapiContact mapiContact = null;
        public static MapiCalendar mapiCalendar = null;
        public static MapiTask mapiTask = null;
        public static Contact newContact = null;

        //MessageInfoCollection class to get list of all messages in specific folder
        public static MessageInfoCollection messageInfoCollection = null;
        //To read the Pst file merge the messages in targeted pst files.
        public static void readPstFile()
        {
            // The library license is applied before any store is opened or created.
            Aspose.Email.License lic = new Aspose.Email.License();
            lic.SetLicense("Aspose.Email.lic");

            // These counters, the query and the pause flag are reset at the start of every run, so
            // figures and conditions from a previous run do not carry over.
            globalVarIGN.totalItem = 0;
            globalVarIGN.duplicateItems = 0;
            itemsMerged = 0;
            queryBuilder = new PersonalStorageQueryBuilder();
            globalVarIGN.pauseSplit = false;

            // The target mode decides where items go and where the log lives. mergeNewPst and
            // mergeExisting set up a PST target; merge365 is checked separately afterwards and,
            // when on, moves the log and save path to a new folder on the desktop.
            if (globalVarIGN.mergeNewPst)
            {
                // The output folder name carries a timestamp to the second, so each new-file run
                // writes to its own folder. The clock is read once, so the folder made is the one used.
                string runFolder = globalVarIGN.outputPath + "\\Zentedor Splitter&Merger_" + DateTime.Now.ToString("dd-MM-yy HH-mm-ss-tt");
                if (!Directory.Exists(runFolder))
                {
                    Directory.CreateDirectory(runFolder + "\\");
                }


                // savePath keeps a trailing separator, so the PST file name can be appended
                // directly below.
                savePath = runFolder + "\\";
                logPath = savePath;

                // The new target is created in Unicode format inside the run folder, and its store
                // display name is set right away.
                newpstStorage = PersonalStorage.Create(savePath + "OutlookMerger.pst", FileFormatVersion.Unicode);
                newpstStorage.Store.ChangeDisplayName("Zentedor Merger for Outlook");
            }
            else if (globalVarIGN.mergeExisting)
            {
                // When merging into an existing file, the log and save path are the folder that
                // holds that file.
                logPath = Path.GetDirectoryName(globalVarIGN.outputPath);
                // The chosen file is opened and written in place; items already in it stay, and
                // with removeDuplicates on, their sizes seed the duplicate check.
                newpstStorage = PersonalStorage.FromFile(globalVarIGN.outputPath);
                // Here savePath has no trailing separator, unlike the new-file case; the log open
                // below adds its own.
                savePath = logPath;
            }

            if (globalVarIGN.merge365)
            {
                // No local store is made in the mailbox mode; this desktop folder, stamped like
                // the run folder, only holds the log.
                logPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\Zentedor" + DateTime.Now.ToString("dd-MM-yy HH-mm-ss-tt") + "\\";
                Directory.CreateDirectory(logPath);
                savePath = logPath;
            }

            // Append mode keeps earlier text when the log already exists, as it can when merging
            // repeatedly into files in the same folder.
            streamWriter = new StreamWriter(System.IO.File.Open(logPath + "\\ZentedorPstMergerLog.txt", System.IO.FileMode.Append));

            // Sources are processed in list order, one at a time, and each is closed before the
            // next is opened.
            foreach (string pstFile in globalVarIGN.pstFiles)
            {
                // A stop breaks out of the file loop but still falls through to the closing steps,
                // so the log gets its totals and taskComplete is still set.
                if (globalVarIGN.stopSplit)
                {
                    break;
                }

                // While paused the loop spins, calling DoEvents so pending window messages are
                // handled and the flag can change; the same wait appears before each folder and
                // item.
                while (globalVarIGN.pauseSplit)
                {
                    Application.DoEvents();
                }

                streamWriter.WriteLine("File Name :\t" + pstFile);
                // The time of day is cut at its last dot, dropping the fraction of a second:
                // 14:07:09.1234567 is logged as 14:07:09.
                streamWriter.WriteLine("Starting Time :\t" + DateTime.Now.TimeOfDay.ToString().Substring(0, DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));

                // Published in globalVarIGN together with folderName and the counters set in
                // MergePstFile; the end of the run clears it again.
                globalVarIGN.fileName = pstFile;

                // load the PST file in PersonalStorage object
                pstStorage = PersonalStorage.FromFile(pstFile);
                pstFileName = Path.GetFileNameWithoutExtension(pstFile);
                // Kept for the path handling in MergePstFile and pstFolderCreation, which strip
                // this name or look it up.
                rootFolderName = pstStorage.RootFolder.DisplayName;

                if (globalVarIGN.merge365)
                {
                    // joinFile in the mailbox mode gives each source its own top folder named
                    // after the file, and inside it a folder named after the source root. Any
                    // exception from CreateFolder is ignored, and the folder is then found by
                    // name.
                    if (globalVarIGN.joinFile)
                    {
                        try
                        {
                            globalVarIGN.iewClient.CreateFolder(globalVarIGN.iewClient.MailboxInfo.RootUri, pstFileName);
                        }
                        catch
                        {

                        }
                        // Only direct children of the mailbox root are searched for the folder
                        // named after the file.
                        ExchangeFolderInfoCollection mailboxFolders = globalVarIGN.iewClient.ListSubFolders(globalVarIGN.iewClient.MailboxInfo.RootUri);

                        foreach (ExchangeFolderInfo subFolder in mailboxFolders)
                        {
                            if (globalVarIGN.stopSplit)
                            {
                                break;
                            }
                            while (globalVarIGN.pauseSplit)
                            {
                                System.Windows.Forms.Application.DoEvents();
                            }
                            // Every child with that name is handled, so with several matches
                            // rootFolderInfo ends on the last one.
                            if (subFolder.DisplayName == pstFileName)
                            {
                                try
                                {
                                    rootFolderInfo = subFolder;
                                    // MergePstFile later looks for this folder under
                                    // rootFolderInfo by the same rootFolderName.
                                    globalVarIGN.iewClient.CreateFolder(subFolder.Uri, rootFolderName);
                                }
                                catch
                                {

                                }
                            }
                        }
                    }
                }

                // The root folder itself is not merged; its subfolders start the recursion, which
                // reaches deeper levels through MergePstFile.
                MergePstFile(pstStorage.RootFolder.GetSubFolders());
                // Logged once this file's merge returns, including when a stop ended it early.
                streamWriter.WriteLine("Ending Time :\t" + DateTime.Now.TimeOfDay.ToString().Substring(0, DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                // Each source is closed once it is merged.
                pstStorage.Dispose();
            }

            // The PST target is closed once, after all sources; the mailbox mode opened none.
            if (!globalVarIGN.merge365)
            {
                newpstStorage.Dispose();
            }

            // Totals for the whole run: duplicates skipped and the sum of the per-folder item
            // counts added up in MergePstFile.
            streamWriter.WriteLine("Duplicate Items :\t" + globalVarIGN.duplicateItems);
            streamWriter.WriteLine("Total Items Merged :\t" + itemsMerged);
            // Closing flushes buffered log text to the file.
            streamWriter.Close();

            // Progress fields are cleared for the next run, and the output location is published
            // in globalVarIGN.savePath.
            globalVarIGN.itemcount = 0;
            globalVarIGN.fileName = "";
            globalVarIGN.folderName = "";
            globalVarIGN.folderItem = 0;
            globalVarIGN.totalItem = 0;
            globalVarIGN.savePath = savePath;

            // Set last, after the log and target are closed, so a reader of the flag finds both
            // finished.
            globalVarIGN.taskComplete = true;
        }

        //Method used to merge all targeted file folders into the .pst file 
        public static void MergePstFile(FolderInfoCollection folderInfoCollection)
        {
            // Walks one level of source folders; the recursion at the end of the loop body goes
            // one level down for each folder that is not skipped.
            foreach (FolderInfo folderInfo in folderInfoCollection)
            {
                if (globalVarIGN.stopSplit)
                {
                    break;
                }

                while (globalVarIGN.pauseSplit)
                {
                    System.Windows.Forms.Application.DoEvents();
                }

                // The kind comes from a substring of the full path, checked in this order: a path
                // containing Contact counts as contacts, else one containing Calendar counts as
                // calendar, and everything else counts as mail, tasks included. A continue here
                // also skips the folder's subfolders, because the recursion below is not reached.
                if (folderInfo.RetrieveFullPath().Contains("Contact"))
                {
                    if (globalVarIGN.mergeContacts == false)
                    {
                        continue;
                    }
                }
                else if (folderInfo.RetrieveFullPath().Contains("Calendar"))
                {
                    if (globalVarIGN.mergeCalendars == false)
                    {
                        continue;
                    }
                }
                else
                {
                    if (globalVarIGN.mergeMails == false)
                    {
                        continue;
                    }
                }

                if (globalVarIGN.stopSplit)
                {
                    break;
                }

                // Each selection entry is a folder path with forward slashes. Entries containing
                // .pst are passed over, and an entry selects this folder when, with its slashes
                // turned into backslashes, it equals the folder's full path: Root/Inbox matches
                // Root\Inbox. If the same path is listed twice, the folder is merged twice.
                foreach (string folder in globalVarIGN.selectedFolders)
                {
                    if (globalVarIGN.stopSplit)
                    {
                        break;
                    }

                    while (globalVarIGN.pauseSplit)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }

                    if (!folder.Contains(".pst"))
                    {
                        if (folderInfo.RetrieveFullPath() == folder.Replace("/", "\\"))
                        {
                            // The duplicate key list is per target folder, so equal sizes in
                            // different folders do not count as duplicates.
                            listMessageSize.Clear();
                            globalVarIGN.folderName = folderInfo.DisplayName;
                            streamWriter.WriteLine("Folder Name :\t" + globalVarIGN.folderName);
                            // PST targets: the folder is looked up or built in newpstStorage, and
                            // the selected items are added to it.
                            if (globalVarIGN.mergeExisting || globalVarIGN.mergeNewPst)
                            {
                                // This sets targetFolder to the matching target folder, creating
                                // the path if needed; everything added below goes into it.
                                pstFolderCreation(folderInfo);

                                //Collects the sizes of the messages already in the target folder
                                if (globalVarIGN.removeDuplicates)
                                {
                                    // Sizes already in the target folder seed the list, so items
                                    // already there, from the existing file or from an earlier
                                    // source merged into the same folder, count as duplicates. If
                                    // the target holds items of 1200 and 3400 bytes, a source item
                                    // of 3400 bytes is skipped.
                                    foreach (MessageInfo messageInfo in targetFolder.EnumerateMessages())
                                    {
                                        messageSize = messageInfo.Properties[MapiPropertyTag.PR_MESSAGE_SIZE].GetInt32();
                                        listMessageSize.Add(messageSize);
                                    }
                                }

                                // Per-folder counters restart here; globalVarIGN.totalItem keeps
                                // counting across folders.
                                mailCount = 0;
                                globalVarIGN.itemcount = 0;
                                // Only the first of mergeAllItems, mergeByMonth and mergeByDate
                                // that is true is used.
                                if (globalVarIGN.mergeAllItems)
                                {
                                    totalMessages = folderInfo.ContentCount;
                                    globalVarIGN.prgsMaxValue = totalMessages;

                                    messagesPerPage = 2000;
                                    // The page count is rounded up. With 4500 items, 4500 / 2000 =
                                    // 2 and 2 × 2000 = 4000 < 4500, so there are 3 pages starting
                                    // at 0, 2000 and 4000. An empty folder gives 0 pages and no
                                    // reads.
                                    totalPages = totalMessages / messagesPerPage;
                                    if (totalMessages > (totalPages * messagesPerPage))
                                    {
                                        totalPages++;
                                    }

                                    msgCount = 0;
                                    for (int index = 1; index <= totalPages; index++)
                                    {
                                        // With a Demo license the folder stops after 50 walked
                                        // items; the check runs before each page and before each
                                        // item.
                                        if (globalVarIGN.licenseType == "Demo" && !(mailCount < 50))
                                        {
                                            break;
                                        }
                                        if (globalVarIGN.stopSplit)
                                        {
                                            break;
                                        }
                                        while (globalVarIGN.pauseSplit)
                                        {
                                            System.Windows.Forms.Application.DoEvents();
                                        }
                                        // startIndex uses messagesPerPage before it is shrunk,
                                        // since only the last page changes it.
                                        startIndex = (index - 1) * messagesPerPage;
                                        if (index == totalPages)
                                        {
                                            // The last page asks for the rest: with 4500 items and
                                            // 4000 walked, 500. msgCount counts every walked item,
                                            // failed or duplicate, so it matches the full pages
                                            // read before.
                                            messagesPerPage = totalMessages - msgCount;
                                        }
                                        messageInfoCollection = folderInfo.GetContents(startIndex, messagesPerPage);

                                        foreach (MessageInfo msgInfo in messageInfoCollection)
                                        {
                                            if (globalVarIGN.stopSplit)
                                            {
                                                break;
                                            }

                                            if (globalVarIGN.licenseType == "Demo" && !(mailCount < 50))
                                            {
                                                break;
                                            }

                                            while (globalVarIGN.pauseSplit)
                                            {
                                                System.Windows.Forms.Application.DoEvents();
                                            }

                                            try
                                            {
                                                //Extract the mapi message
                                                mapiMessage = pstStorage.ExtractMessage(msgInfo);

                                                if (globalVarIGN.removeDuplicates)
                                                {
                                                    messageSize = mapiMessage.Properties[MapiPropertyTag.PR_MESSAGE_SIZE].GetInt32();
                                                    // The duplicate test is by size alone: the first
                                                    // item of a given size is added and its size
                                                    // recorded. Any later item of the same size in this
                                                    // folder is counted as a duplicate and not added,
                                                    // even if its content differs.
                                                    messageIndex = listMessageSize.IndexOf(messageSize);
                                                    if (messageIndex == -1)
                                                    {
                                                        listMessageSize.Add(messageSize);
                                                        targetFolder.AddMessage(mapiMessage);
                                                    }
                                                    else
                                                    {
                                                        globalVarIGN.duplicateItems++;
                                                    }
                                                }
                                                else
                                                {
                                                    targetFolder.AddMessage(mapiMessage);
                                                }
                                            }
                                            catch
                                            {
                                            }

                                            // msgCount drives the paging, and mailCount drives the
                                            // demo cap and the displayed count; folderItem reads
                                            // the target folder's current count.
                                            msgCount++;
                                            mailCount++;
                                            globalVarIGN.itemcount = mailCount;
                                            globalVarIGN.folderItem = targetFolder.ContentCount;
                                            globalVarIGN.totalItem++;
                                        }
                                    }
                                }
                                else if (globalVarIGN.mergeByMonth)
                                {
                                    // Month mode selects items sent from midnight of mergeMonth up
                                    // to the start of tomorrow, so today's items are included. The
                                    // conditions go onto the run-wide queryBuilder.
                                    queryBuilder.SentDate.Since(globalVarIGN.mergeMonth.Date);
                                    queryBuilder.SentDate.Before(DateTime.Now.Date.AddDays(1));

                                    // The query runs against this folder only; its result size
                                    // becomes the progress maximum.
                                    messageInfoCollection = folderInfo.GetContents(queryBuilder.GetQuery());

                                    globalVarIGN.prgsMaxValue = messageInfoCollection.Count;

                                    foreach (MessageInfo msgInfo in messageInfoCollection)
                                    {
                                        // Here the try also covers the counters, so an item that
                                        // fails is not counted, unlike in the all-items loop.
                                        try
                                        {
                                            if (globalVarIGN.stopSplit)
                                            {
                                                break;
                                            }

                                            if (globalVarIGN.licenseType == "Demo" && !(mailCount < 50))
                                            {
                                                break;
                                            }

                                            while (globalVarIGN.pauseSplit)
                                            {
                                                System.Windows.Forms.Application.DoEvents();
                                            }

                                            //Extract the mapi message
                                            mapiMessage = pstStorage.ExtractMessage(msgInfo);

                                            if (globalVarIGN.removeDuplicates)
                                            {
                                                messageSize = mapiMessage.Properties[MapiPropertyTag.PR_MESSAGE_SIZE].GetInt32();
                                                messageIndex = listMessageSize.IndexOf(messageSize);
                                                if (messageIndex == -1)
                                                {
                                                    listMessageSize.Add(messageSize);
                                                    targetFolder.AddMessage(mapiMessage);
                                                }
                                                else
                                                {
                                                    globalVarIGN.duplicateItems++;
                                                }
                                            }
                                            else
                                            {
                                                targetFolder.AddMessage(mapiMessage);
                                            }

                                            mailCount++;
                                            globalVarIGN.itemcount = mailCount;
                                            globalVarIGN.folderItem = targetFolder.ContentCount;
                                            globalVarIGN.totalItem++;
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                else if (globalVarIGN.mergeByDate)
                                {
                                    // Date mode selects items sent from mergeFromDate up to
                                    // mergeToDate; both are cut to midnight, so the time of day in
                                    // the picked values plays no part.
                                    queryBuilder.SentDate.Since(globalVarIGN.mergeFromDate.Date);
                                    queryBuilder.SentDate.Before(globalVarIGN.mergeToDate.Date);

                                    messageInfoCollection = folderInfo.GetContents(queryBuilder.GetQuery());

                                    globalVarIGN.prgsMaxValue = messageInfoCollection.Count;

                                    foreach (MessageInfo msgInfo in messageInfoCollection)
                                    {
                                        try
                                        {
                                            if (globalVarIGN.stopSplit)
                                            {
                                                break;
                                            }

                                            if (globalVarIGN.licenseType == "Demo" && !(mailCount < 50))
                                            {
                                                break;
                                            }

                                            while (globalVarIGN.pauseSplit)
                                            {
                                                System.Windows.Forms.Application.DoEvents();
                                            }

                                            //Extract message from pst file msg by msg
                                            mapiMessage = pstStorage.ExtractMessage(msgInfo);

                                            if (globalVarIGN.removeDuplicates)
                                            {
                                                messageSize = mapiMessage.Properties[MapiPropertyTag.PR_MESSAGE_SIZE].GetInt32();
                                                messageIndex = listMessageSize.IndexOf(messageSize);
                                                if (messageIndex == -1)
                                                {
                                                    listMessageSize.Add(messageSize);
                                                    targetFolder.AddMessage(mapiMessage);
                                                }
                                                else
                                                {
                                                    globalVarIGN.duplicateItems++;
                                                }
                                            }
                                            else
                                            {
                                                targetFolder.AddMessage(mapiMessage);
                                            }

                                            mailCount++;
                                            globalVarIGN.itemcount = mailCount;
                                            globalVarIGN.folderItem = targetFolder.ContentCount;
                                            globalVarIGN.totalItem++;
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                            else if (globalVarIGN.merge365)
                            {
                                // folderPos is the index, in the slash-split path, of the next
                                // segment exchangeFolderCreation must make; it becomes 1 before
                                // the first call, since segment 0 already exists by then.
                                int folderPos = 0;

                                if (globalVarIGN.mergeFile)
                                {
                                    // mergeFile in the mailbox drops the source root name, so
                                    // every source shares one tree. For a selected folder
                                    // Root/Inbox/Work with root Root, path becomes /Inbox/Work,
                                    // then Inbox/Work, and topFolder is Inbox.
                                    string path = folder.Replace(rootFolderName, "");

                                    if (path.Substring(0, 1) == "/")
                                    {
                                        path = path.Remove(0, 1);
                                    }

                                    string topFolder = null;

                                    if (path.Contains("/"))
                                    {
                                        string[] folderPath = path.Split('/');
                                        topFolder = folderPath[0];
                                    }
                                    else
                                    {
                                        topFolder = path;
                                    }

                                    try
                                    {
                                        // The folder type comes from the selected path: Contact
                                        // gives a contact folder, Calendar an appointment folder,
                                        // Task a task folder, and anything else a default folder.
                                        // Any exception is ignored; the folder is then looked up
                                        // by name below, whether it was just made or already
                                        // there.
                                        if (folder.Contains("Contact"))
                                        {
                                            globalVarIGN.iewClient.CreateFolder(globalVarIGN.iewClient.MailboxInfo.RootUri, topFolder, ExchangeFolderType.Contact);
                                        }
                                        else if (folder.Contains("Calendar"))
                                        {
                                            globalVarIGN.iewClient.CreateFolder(globalVarIGN.iewClient.MailboxInfo.RootUri, topFolder, ExchangeFolderType.Appointment);
                                        }
                                        else if (folder.Contains("Task"))
                                        {
                                            globalVarIGN.iewClient.CreateFolder(globalVarIGN.iewClient.MailboxInfo.RootUri, topFolder, ExchangeFolderType.Task);
                                        }
                                        else
                                        {
                                            globalVarIGN.iewClient.CreateFolder(globalVarIGN.iewClient.MailboxInfo.RootUri, topFolder);
                                        }
                                    }
                                    catch
                                    {

                                    }

                                    // Only direct children of the mailbox root are compared with
                                    // topFolder.
                                    ExchangeFolderInfoCollection subFolders = globalVarIGN.iewClient.ListSubFolders(globalVarIGN.iewClient.MailboxInfo.RootUri);

                                    foreach (ExchangeFolderInfo subFolder in subFolders)
                                    {
                                        while (globalVarIGN.pauseSplit)
                                        {
                                            System.Windows.Forms.Application.DoEvents();
                                        }
                                        if (subFolder.DisplayName == topFolder)
                                        {
                                            // For nested paths the remaining segments are created
                                            // from index 1, the segment right below topFolder;
                                            // otherwise topFolder itself is the target.
                                            if (path.Contains("/"))
                                            {
                                                // A nested path continues at segment 1; the call
                                                // walks down and leaves the deepest folder in
                                                // newFolderInfo.
                                                folderPos = folderPos + 1;
                                                exchangeFolderCreation(path, folderPos, subFolder);
                                            }
                                            else
                                            {
                                                newFolderInfo = subFolder;
                                            }
                                        }
                                    }
                                }
                                else if (globalVarIGN.joinFile)
                                {
                                    // joinFile searches the per-file folder found in readPstFile
                                    // for the folder named after the source root. The full
                                    // selected path is used, so for Root/Inbox/Work segment 0 is
                                    // Root, the folder just matched, and creation starts with
                                    // Inbox.
                                    ExchangeFolderInfoCollection subFolders = globalVarIGN.iewClient.ListSubFolders(rootFolderInfo.Uri);

                                    foreach (ExchangeFolderInfo subFolder in subFolders)
                                    {
                                        while (globalVarIGN.pauseSplit)
                                        {
                                            System.Windows.Forms.Application.DoEvents();
                                        }
                                        if (subFolder.DisplayName == rootFolderName)
                                        {
                                            if (folder.Contains("/"))
                                            {
                                                folderPos = folderPos + 1;
                                                exchangeFolderCreation(folder, folderPos, subFolder);
                                            }
                                            else
                                            {
                                                newFolderInfo = subFolder;
                                            }
                                        }
                                    }
                                }

                                // Mailbox sizes seed the duplicate list from
                                // ExchangeMessageInfo.Size for every item listed in the target
                                // folder.
                                if (globalVarIGN.removeDuplicates)
                                {
                                    foreach (ExchangeMessageInfo msgInfo in globalVarIGN.iewClient.ListMessages(newFolderInfo.Uri))
                                    {
                                        messageSize = msgInfo.Size;
                                        listMessageSize.Add(messageSize);
                                    }
                                }

                                // This local count shadows the static one and restarts at zero for
                                // each folder, so the demo limit counts only items sent in this
                                // folder. itemcount restarts with it, as it does offline.
                                int mailCount = 0;
                                globalVarIGN.itemcount = 0;

                                // The same paging as the PST branch, with 2000 items per page and
                                // a shorter last page.
                                if (globalVarIGN.mergeAllItems)
                                {
                                    totalMessages = folderInfo.ContentCount;
                                    globalVarIGN.prgsMaxValue = totalMessages;

                                    messagesPerPage = 2000;
                                    totalPages = totalMessages / messagesPerPage;
                                    if (totalMessages > (totalPages * messagesPerPage))
                                    {
                                        totalPages++;
                                    }

                                    msgCount = 0;
                                    for (int index = 1; index <= totalPages; index++)
                                    {
                                        if (globalVarIGN.licenseType == "Demo" && !(mailCount < 50))
                                        {
                                            break;
                                        }
                                        if (globalVarIGN.stopSplit)
                                        {
                                            break;
                                        }
                                        while (globalVarIGN.pauseSplit)
                                        {
                                            System.Windows.Forms.Application.DoEvents();
                                        }
                                        startIndex = (index - 1) * messagesPerPage;
                                        if (index == totalPages)
                                        {
                                            messagesPerPage = totalMessages - msgCount;
                                        }
                                        messageInfoCollection = folderInfo.GetContents(startIndex, messagesPerPage);

                                        foreach (MessageInfo msgInfo in messageInfoCollection)
                                        {
                                            try
                                            {
                                                if (globalVarIGN.stopSplit)
                                                {
                                                    break;
                                                }

                                                if (globalVarIGN.licenseType == "Demo" && !(mailCount < 50))
                                                {
                                                    break;
                                                }

                                                while (globalVarIGN.pauseSplit)
                                                {
                                                    System.Windows.Forms.Application.DoEvents();
                                                }

                                                //Extract the mapi message
                                                mapiMessage = pstStorage.ExtractMessage(msgInfo);

                                                // The item kind comes from the source folder's
                                                // display name: Contact, Calendar or Tasks, checked
                                                // in that order, and anything else is uploaded as a
                                                // mail item. If ToMapiMessageItem returns another
                                                // type, the explicit cast throws and the catch below
                                                // skips the item.
                                                if (folderInfo.DisplayName.Contains("Contact"))
                                                {
                                                    // Contacts, like appointments and tasks, go to
                                                    // newFolderInfo.
                                                    mapiContact = (MapiContact)mapiMessage.ToMapiMessageItem();
                                                    newContact = (Contact)mapiContact;
                                                    globalVarIGN.iewClient.CreateContact(newFolderInfo.Uri, newContact);
                                                }
                                                else if (folderInfo.DisplayName.Contains("Calendar"))
                                                {
                                                    mapiCalendar = (MapiCalendar)mapiMessage.ToMapiMessageItem();
                                                    globalVarIGN.iewClient.CreateAppointment(mapiCalendar, newFolderInfo.Uri);
                                                }
                                                else if (folderInfo.DisplayName.Contains("Tasks"))
                                                {
                                                    mapiTask = (MapiTask)mapiMessage.ToMapiMessageItem();
                                                    globalVarIGN.iewClient.CreateTask(newFolderInfo.Uri, mapiTask);
                                                }
                                                else
                                                {
                                                    // Only mail items go through the size check;
                                                    // contacts, appointments and tasks are always
                                                    // uploaded.
                                                    if (globalVarIGN.removeDuplicates)
                                                    {
                                                        messageSize = mapiMessage.Properties[MapiPropertyTag.PR_MESSAGE_SIZE].GetInt32();
                                                        messageIndex = listMessageSize.IndexOf(messageSize);
                                                        if (messageIndex == -1)
                                                        {
                                                            listMessageSize.Add(messageSize);
                                                            globalVarIGN.iewClient.AppendMessage(newFolderInfo.Uri, mapiMessage, true);
                                                        }
                                                        else
                                                        {
                                                            globalVarIGN.duplicateItems++;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        globalVarIGN.iewClient.AppendMessage(newFolderInfo.Uri, mapiMessage, true);
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            // Each extracted message is disposed after upload so
                                            // memory does not grow over large folders; a failed
                                            // extraction may have left none.
                                            if (mapiMessage != null)
                                            {
                                                mapiMessage.Dispose();
                                            }

                                            // Counting happens after the catch, so failed and
                                            // duplicate items are counted like added ones.
                                            msgCount++;
                                            mailCount++;
                                            globalVarIGN.itemcount = mailCount;
                                            globalVarIGN.folderItem = newFolderInfo.TotalCount;
                                            globalVarIGN.totalItem++;
                                        }
                                    }
                                }
                                else if (globalVarIGN.mergeByMonth)
                                {
                                    // The outer try means a failing query or listing ends this
                                    // folder's items silently; the log line after the branch still
                                    // runs.
                                    try
                                    {
                                        queryBuilder.SentDate.Since(globalVarIGN.mergeMonth.Date);
                                        queryBuilder.SentDate.Before(DateTime.Now.Date.AddDays(1));

                                        messageInfoCollection = folderInfo.GetContents(queryBuilder.GetQuery());

                                        globalVarIGN.prgsMaxValue = messageInfoCollection.Count;

                                        // In this loop the counters sit outside the per-item try,
                                        // so failed items are counted too.
                                        foreach (MessageInfo msgInfo in messageInfoCollection)
                                        {
                                            if (globalVarIGN.stopSplit)
                                            {
                                                break;
                                            }

                                            if (globalVarIGN.licenseType == "Demo" && !(mailCount < 50))
                                            {
                                                break;
                                            }

                                            while (globalVarIGN.pauseSplit)
                                            {
                                                System.Windows.Forms.Application.DoEvents();
                                            }
                                            try
                                            {
                                                //Extract the mapi message
                                                mapiMessage = pstStorage.ExtractMessage(msgInfo);

                                                if (folderInfo.DisplayName.Contains("Contact"))
                                                {
                                                    mapiContact = (MapiContact)mapiMessage.ToMapiMessageItem();
                                                    newContact = (Contact)mapiContact;
                                                    globalVarIGN.iewClient.CreateContact(newFolderInfo.Uri, newContact);
                                                }
                                                else if (folderInfo.DisplayName.Contains("Calendar"))
                                                {
                                                    mapiCalendar = (MapiCalendar)mapiMessage.ToMapiMessageItem();
                                                    globalVarIGN.iewClient.CreateAppointment(mapiCalendar, newFolderInfo.Uri);
                                                }
                                                else if (folderInfo.DisplayName.Contains("Tasks"))
                                                {
                                                    mapiTask = (MapiTask)mapiMessage.ToMapiMessageItem();
                                                    globalVarIGN.iewClient.CreateTask(newFolderInfo.Uri, mapiTask);
                                                }
                                                else
                                                {
                                                    if (globalVarIGN.removeDuplicates)
                                                    {
                                                        messageSize = mapiMessage.Properties[MapiPropertyTag.PR_MESSAGE_SIZE].GetInt32();
                                                        messageIndex = listMessageSize.IndexOf(messageSize);
                                                        if (messageIndex == -1)
                                                        {
                                                            listMessageSize.Add(messageSize);
                                                            globalVarIGN.iewClient.AppendMessage(newFolderInfo.Uri, mapiMessage, true);
                                                        }
                                                        else
                                                        {
                                                            globalVarIGN.duplicateItems++;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        globalVarIGN.iewClient.AppendMessage(newFolderInfo.Uri, mapiMessage, true);
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                            }

                                            mailCount++;
                                            globalVarIGN.itemcount = mailCount;
                                            globalVarIGN.folderItem = newFolderInfo.TotalCount;
                                            globalVarIGN.totalItem++;
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                else if (globalVarIGN.mergeByDate)
                                {
                                    // Works like the month branch, but bounded by mergeFromDate
                                    // and mergeToDate, each cut to midnight.
                                    try
                                    {
                                        queryBuilder.SentDate.Since(globalVarIGN.mergeFromDate.Date);
                                        queryBuilder.SentDate.Before(globalVarIGN.mergeToDate.Date);

                                        messageInfoCollection = folderInfo.GetContents(queryBuilder.GetQuery());

                                        globalVarIGN.prgsMaxValue = messageInfoCollection.Count;

                                        foreach (MessageInfo msgInfo in messageInfoCollection)
                                        {
                                            if (globalVarIGN.stopSplit)
                                            {
                                                break;
                                            }

                                            if (globalVarIGN.licenseType == "Demo" && !(mailCount < 50))
                                            {
                                                break;
                                            }

                                            while (globalVarIGN.pauseSplit)
                                            {
                                                System.Windows.Forms.Application.DoEvents();
                                            }
                                            try
                                            {
                                                //Extract the mapi message
                                                mapiMessage = pstStorage.ExtractMessage(msgInfo);

                                                if (folderInfo.DisplayName.Contains("Contact"))
                                                {
                                                    mapiContact = (MapiContact)mapiMessage.ToMapiMessageItem();
                                                    newContact = (Contact)mapiContact;
                                                    globalVarIGN.iewClient.CreateContact(newFolderInfo.Uri, newContact);
                                                }
                                                else if (folderInfo.DisplayName.Contains("Calendar"))
                                                {
                                                    mapiCalendar = (MapiCalendar)mapiMessage.ToMapiMessageItem();
                                                    globalVarIGN.iewClient.CreateAppointment(mapiCalendar, newFolderInfo.Uri);
                                                }
                                                else if (folderInfo.DisplayName.Contains("Tasks"))
                                                {
                                                    mapiTask = (MapiTask)mapiMessage.ToMapiMessageItem();
                                                    globalVarIGN.iewClient.CreateTask(newFolderInfo.Uri, mapiTask);
                                                }
                                                else
                                                {
                                                    if (globalVarIGN.removeDuplicates)
                                                    {
                                                        messageSize = mapiMessage.Properties[MapiPropertyTag.PR_MESSAGE_SIZE].GetInt32();
                                                        messageIndex = listMessageSize.IndexOf(messageSize);
                                                        if (messageIndex == -1)
                                                        {
                                                            listMessageSize.Add(messageSize);
                                                            globalVarIGN.iewClient.AppendMessage(newFolderInfo.Uri, mapiMessage, true);
                                                        }
                                                        else
                                                        {
                                                            globalVarIGN.duplicateItems++;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        globalVarIGN.iewClient.AppendMessage(newFolderInfo.Uri, mapiMessage, true);
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            mailCount++;
                                            globalVarIGN.itemcount = mailCount;
                                            globalVarIGN.folderItem = newFolderInfo.TotalCount;
                                            globalVarIGN.totalItem++;
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                            }

                            // itemcount is the number of items walked in this folder, and items
                            // skipped as duplicates count toward it, so the logged figure is items
                            // processed rather than items added.
                            itemsMerged = itemsMerged + globalVarIGN.itemcount;
                            streamWriter.WriteLine("Item Merged :\t" + globalVarIGN.itemcount);
                        }
                    }
                }

                // Subfolders are visited whether or not this folder was selected, so a selected
                // deep folder is reached even when its parents are not selected.
                if (folderInfo.HasSubFolders)
                {
                    MergePstFile(folderInfo.GetSubFolders());
                }
            }
        }

        /// <summary>
        /// Makes one segment of a slash-separated mailbox path under exFolderInfo, finds it by name
        /// among exFolderInfo's children, and recurses until the last segment, which ends up in
        /// newFolderInfo. For Inbox/Work/Old called with folderPos 1 under Inbox, Work is made and
        /// found, then the call for position 2 makes Old and sets newFolderInfo to it.
        /// </summary>
        public static void exchangeFolderCreation(string fullPath, int folderPos, ExchangeFolderInfo exFolderInfo)
        {
            string[] folderPath = fullPath.Split('/');

            try
            {
                // The type is taken from the whole path, not the segment, so every folder below a
                // contacts folder is also made as a contacts folder; the order is Contact,
                // Calendar, Task.
                if (fullPath.Contains("Contact"))
                {
                    globalVarIGN.iewClient.CreateFolder(exFolderInfo.Uri, folderPath[folderPos], ExchangeFolderType.Contact);
                }
                else if (fullPath.Contains("Calendar"))
                {
                    globalVarIGN.iewClient.CreateFolder(exFolderInfo.Uri, folderPath[folderPos], ExchangeFolderType.Appointment);
                }
                else if (fullPath.Contains("Task"))
                {
                    globalVarIGN.iewClient.CreateFolder(exFolderInfo.Uri, folderPath[folderPos], ExchangeFolderType.Task);
                }
                else
                {
                    globalVarIGN.iewClient.CreateFolder(exFolderInfo.Uri, folderPath[folderPos]);
                }
            }
            catch
            {

            }

            // Children are listed after the create call, so a folder found here may be the one
            // just made or one that already existed.
            ExchangeFolderInfoCollection subFolders = globalVarIGN.iewClient.ListSubFolders(exFolderInfo.Uri);

            foreach (ExchangeFolderInfo subFolder in subFolders)
            {
                while (globalVarIGN.pauseSplit)
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                if (subFolder.DisplayName == folderPath[folderPos])
                {
                    // When more segments follow, the function recurses into the found folder with
                    // the next position; either way it stops searching.
                    if (folderPath.Length > (folderPos + 1))
                    {
                        // The recursion gets the found folder as the new parent; break stops
                        // scanning once the match is handled.
                        folderPos = folderPos + 1;
                        exchangeFolderCreation(fullPath, folderPos, subFolder);
                        break;
                    }
                    else
                    {
                        // The last segment becomes the upload target for the items MergePstFile
                        // sends next.
                        newFolderInfo = subFolder;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Finds or creates the target folder for a source folder and leaves it in targetFolder.
        /// mergeFile drops the source root name so folders of all sources merge into the same tree;
        /// joinFile prefixes the source file name so each source keeps its own top folder.
        /// </summary>
        public static void pstFolderCreation(FolderInfo myfolderinfo)
        {
            // Will hold the backslash-separated target path for this source folder.
            string path = null;

            if (globalVarIGN.mergeFile)
            {
                // mergeFile: for source path Root\Inbox\Work with root Root, path is Inbox\Work,
                // so like-named folders of different sources end up in one target folder.
                path = myfolderinfo.RetrieveFullPath().Replace(rootFolderName + "\\", "");
            }
            else if (globalVarIGN.joinFile)
            {
                // joinFile: for source file Archive.pst, the same folder gives
                // Archive\Root\Inbox\Work.
                path = pstFileName + "\\" + myfolderinfo.RetrieveFullPath();
            }

            // A single-segment path is looked up or added directly under the target root.
            if (!path.Contains("\\"))
            {
                targetFolder = newpstStorage.RootFolder.GetSubFolder(path, true);
                if (targetFolder == null)
                {
                    // The folder class of a new folder comes from its name, checked in order
                    // Contact, Calendar, Task, Notes, Journal; anything else gets the default
                    // class. A name holding two keywords gets the class of the first one checked.
                    if (path.Contains("Contact"))
                    {
                        targetFolder = newpstStorage.RootFolder.AddSubFolder(path, "IPF.Contact");
                    }
                    else if (path.Contains("Calendar"))
                    {
                        targetFolder = newpstStorage.RootFolder.AddSubFolder(path, "IPF.Appointment");
                    }
                    else if (path.Contains("Task"))
                    {
                        targetFolder = newpstStorage.RootFolder.AddSubFolder(path, "IPF.Task");
                    }
                    else if (path.Contains("Notes"))
                    {
                        targetFolder = newpstStorage.RootFolder.AddSubFolder(path, "IPF.Notes");
                    }
                    else if (path.Contains("Journal"))
                    {
                        targetFolder = newpstStorage.RootFolder.AddSubFolder(path, "IPF.Journal");
                    }
                    else
                    {
                        targetFolder = newpstStorage.RootFolder.AddSubFolder(path);
                    }
                }
            }
            else
            {
                // A nested path is walked one segment at a time, reusing existing folders and
                // adding missing ones, with targetFolder ending at the deepest segment.
                string[] folderPath = path.Split('\\');

                // Holds the lookup result for segments after the first, so targetFolder moves down
                // only once the child is found or has just been added.
                FolderInfo folderInfo = null;

                for (int segment = 0; segment < folderPath.Length; segment++)
                {
                    string folderName = folderPath[segment];
                    while (globalVarIGN.pauseSplit)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }

                    // The first segment is looked up under the target root; later segments, even
                    // one named as the first, are looked up under the folder reached so far.
                    if (segment == 0)
                    {
                        targetFolder = newpstStorage.RootFolder.GetSubFolder(folderName, true);
                        if (targetFolder == null)
                        {
                            if (folderName.Contains("Contact"))
                            {
                                targetFolder = newpstStorage.RootFolder.AddSubFolder(folderName, "IPF.Contact");
                            }
                            else if (folderName.Contains("Calendar"))
                            {
                                targetFolder = newpstStorage.RootFolder.AddSubFolder(folderName, "IPF.Appointment");
                            }
                            else if (folderName.Contains("Task"))
                            {
                                targetFolder = newpstStorage.RootFolder.AddSubFolder(folderName, "IPF.Task");
                            }
                            else if (folderName.Contains("Notes"))
                            {
                                targetFolder = newpstStorage.RootFolder.AddSubFolder(folderName, "IPF.Notes");
                            }
                            else if (folderName.Contains("Journal"))
                            {
                                targetFolder = newpstStorage.RootFolder.AddSubFolder(folderName, "IPF.Journal");
                            }
                            else
                            {
                                targetFolder = newpstStorage.RootFolder.AddSubFolder(folderName);
                            }
                        }
                    }
                    else
                    {
                        folderInfo = targetFolder.GetSubFolder(folderName, true);
                        // A missing child is added under the current targetFolder and becomes the
                        // new targetFolder; an existing one is stepped into below.
                        if (folderInfo == null)
                        {
                            // The same class choice as for the first segment, made per segment
                            // name, so only segments whose own name holds a keyword get a special
                            // class.
                            if (folderName.Contains("Contact"))
                            {
                                targetFolder = targetFolder.AddSubFolder(folderName, "IPF.Contact");
                            }
                            else if (folderName.Contains("Calendar"))
                            {
                                targetFolder = targetFolder.AddSubFolder(folderName, "IPF.Appointment");
                            }
                            else if (folderName.Contains("Task"))
                            {
                                targetFolder = targetFolder.AddSubFolder(folderName, "IPF.Task");
                            }
                            else if (folderName.Contains("Notes"))
                            {
                                targetFolder = targetFolder.AddSubFolder(folderName, "IPF.Notes");
                            }
                            else if (folderName.Contains("Journal"))
                            {
                                targetFolder = targetFolder.AddSubFolder(folderName, "IPF.Journal");
                            }
                            else
                            {
                                targetFolder = targetFolder.AddSubFolder(folderName);
                            }
                        }
                        else
                        {
                            targetFolder = folderInfo;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the folder holds at least one item whose message size equals messageSize;
        /// size is the only criterion.
        /// </summary>
        public static Boolean MessageExists(PersonalStorage personalStorage, FolderInfo folderInfo, int messageSize)
        {
            Boolean exist = false;
            // A local builder shadows the static queryBuilder, so the shared month and date query
            // is left unchanged.
            PersonalStorageQueryBuilder queryBuilder = new PersonalStorageQueryBuilder();
            queryBuilder.MessageSize.Equals(messageSize);

            // The query runs against this one folder; any match count above zero gives true.
            MessageInfoCollection collection = folderInfo.GetContents(queryBuilder.GetQuery());
            if (collection.Count == 0)
            {
                exist = false;
            }
            else
            {
                exist = true;
            }

            return exist;
        }

        /// <summary>
        /// Runs the same size check against a mailbox folder, sending the query through
        /// iewClient.ListMessages and returning true when at least one item matches.
        /// </summary>
        public static Boolean office365MessageExists(ExchangeFolderInfo folderInfo,int messageSize)
        {
            Boolean exist = false;
            // The PST query builder supplies the query object passed to the mailbox listing.
            PersonalStorageQueryBuilder queryBuilder = new PersonalStorageQueryBuilder();
            queryBuilder.MessageSize.Equals(messageSize);

            ExchangeMessageInfoCollection collection = globalVarIGN.iewClient.ListMessages(folderInfo.Uri,queryBuilder.GetQuery());
            if (collection.Count == 0)
            {
                exist = false;
            }
            else
            {
                exist = true;
            }

            return exist;
        }
    }
}
