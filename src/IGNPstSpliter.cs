/*
 * Splits one or more Outlook PST archives into new PST files with Aspose.Email. readPstFile opens
 * each source file in turn and creates a same-named Unicode PST in a timestamped output folder. It
 * then passes the source's top-level folders to one of five recursive split methods, chosen by
 * globalVarIGN flags. Each method walks the folder tree and selects messages by sent date, sender,
 * size paging or chosen folder path. It calls pstFolderCreation to mirror the source folder path
 * in the output, then copies messages into targetFolder, with state kept in static fields and
 * progress, pause, stop and licence state exchanged through globalVarIGN.
 */
using Aspose.Email.Storage.Pst;
using Aspose.Email.Tools.Search;
using System;
using System.Linq;

namespace CyteDex
{
    class IGNPstSpliter
    {
        /// <summary>
        /// Source archive currently being read; it is opened per file in readPstFile, and every
        /// split method reads from it through ExtractMessage.
        /// </summary>
        public static PersonalStorage pstStorage = null;
        /// <summary>
        /// Output archive currently being written. splitBySize may dispose it and replace it with a
        /// new numbered file partway through a folder, so code should not hold on to an earlier
        /// reference.
        /// </summary>
        public static PersonalStorage newpstStorage = null;
        /// <summary>
        /// Within this class it is set by pstFolderCreation to the output folder matching the
        /// source folder, and every copied message is added here, so pstFolderCreation must run
        /// before a folder's messages are copied.
        /// </summary>
        public static FolderInfo targetFolder = null;
        public static String[] fileNameParts;
        public static string rootFolderName = null;
        public static string savePath = null;
        /// <summary>
        /// Base name of the output file without extension; it starts as the source file name and
        /// gains a (n) suffix each time splitBySize rolls over to a new file.
        /// </summary>
        public static string pstFileName = null;
        public static string logPath = null;
        public static System.IO.StreamWriter streamWriter = null;
        /// <summary>
        /// Suffix for rolled-over output names. This class only increases it and never resets it,
        /// so numbering carries on across folders and source files.
        /// </summary>
        public static int fileNameCounter = 0;
        public static int totalMessages = 0;
        /// <summary>
        /// Page size for GetContents paging; it is set to 2000 per folder and shrunk to the
        /// remainder on the last page.
        /// </summary>
        public static int messagesPerPage = 0;
        public static int totalPages = 0;
        /// <summary>
        /// Messages copied from the current folder. It is reset per folder and drives both progress
        /// and the Demo cap of 50 per folder.
        /// </summary>
        public static int mailCount = 0;
        /// <summary>
        /// Offset of the next unread message in the current folder, used as the start index of each
        /// page.
        /// </summary>
        public static int msgCount = 0;
        public static int startIndex = 0;
        /// <summary>
        /// Size limit in bytes, parsed from globalVarIGN.splitSize before each message in
        /// splitBySize.
        /// </summary>
        public static double fileSize = 0;
        public static System.IO.FileInfo pstFileInfo = null;
        public static Aspose.Email.Mapi.MapiMessage mapiMessage = null;
        public static MessageInfoCollection messageInfoColl = null;
        public static PersonalStorageQueryBuilder queryBuilder = new Aspose.Email.Storage.Pst.PersonalStorageQueryBuilder();
        /// <summary>
        /// Loads the Aspose licence, creates the output folder and log, then splits each file in
        /// globalVarIGN.pstFiles using the mode chosen by the globalVarIGN flags. On return it
        /// clears the progress fields, publishes savePath and sets taskComplete.
        /// </summary>
        public static void readPstFile()
        {
            Aspose.Email.License lic = new Aspose.Email.License();
            lic.SetLicense("Aspose.Email.lic");
            // Running total across all files and folders; the split methods increase it once per
            // copied message.
            globalVarIGN.totalItem = 0;
            // Clearing pauseSplit here keeps a pause left over from an earlier run from stalling
            // the first pause check.
            globalVarIGN.pauseSplit = false;
            // Every Since, Before and Equals adds a condition, so each run starts a new query.
            queryBuilder = new PersonalStorageQueryBuilder();
            // Each run writes to a fresh folder under outputPath whose name carries the current
            // time as dd-MM-yy HH-mm-ss plus the AM/PM designator, so separate runs do not share
            // output.
            string outputFolder = globalVarIGN.outputPath + "\\Zentedor Splitter&Merger_" + DateTime.Now.ToString("dd-MM-yy HH-mm-ss-tt");
            if (!System.IO.Directory.Exists(outputFolder))
            {
                System.IO.Directory.CreateDirectory(outputFolder + "\\");
            }
            savePath = outputFolder + "\\";
            logPath = savePath;
            // The log is opened in append mode and stays open across all files; it is closed after
            // the file loop.
            streamWriter = new System.IO.StreamWriter(System.IO.File.Open(logPath + @"\IgnisstaPstSplitterLog.txt", System.IO.FileMode.Append));
            foreach (string filePath in globalVarIGN.pstFiles)
            {
                // A stop request is honoured between files as well as inside the split methods.
                if (globalVarIGN.stopSplit)
                    break;
                streamWriter.WriteLine("File Name :\t" + filePath);
                // TimeOfDay is cut at its last dot to drop fractional seconds, so 14:05:09.1234567
                // is written as 14:05:09.
                streamWriter.WriteLine("Starting Time :\t" + DateTime.Now.TimeOfDay.ToString().Substring(0, DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                globalVarIGN.fileName = filePath;

               pstStorage = PersonalStorage.FromFile(filePath);
               pstFileName = System.IO.Path.GetFileNameWithoutExtension(filePath);
               // pstFolderCreation later strips rootFolderName from full folder paths, so it must
               // be read from this source before any split method runs.
               rootFolderName = pstStorage.RootFolder.DisplayName;
               // The output file takes the source file's base name inside savePath.
               newpstStorage = PersonalStorage.Create(savePath + pstFileName + ".pst", FileFormatVersion.Unicode);
               newpstStorage.Store.ChangeDisplayName("Zentedor Splitter for Outlook");
               // Only the root's direct subfolders are passed in; each split method recurses into
               // deeper levels itself.
               FolderInfoCollection folderInfoCollection = pstStorage.RootFolder.GetSubFolders();


                // Date splitting takes precedence over the other modes, and within it month wins
                // over between. When no flag matches, the file still gets an output archive but no
                // messages.
                if (globalVarIGN.splitByDate)
                {
                    if (globalVarIGN.splitByMonth)
                    {
                        splitByDateMonth(folderInfoCollection);
               
                    }
                    else if (globalVarIGN.splitBetween)
                    {
                        splitByDateBetween(folderInfoCollection);
           
                    }
                }
                else if (globalVarIGN.splitBySize)
                {
                    splitBySize(folderInfoCollection);
                }
                else if (globalVarIGN.splitByMailid)
                {
                    splitByMailId(folderInfoCollection);
           
                }
                else if (globalVarIGN.splitByFolder)
                {
                    splitByFolder(folderInfoCollection);
           
                }
                streamWriter.WriteLine("Ending Time :\t" + DateTime.Now.TimeOfDay.ToString().Substring(0, DateTime.Now.TimeOfDay.ToString().LastIndexOf(".")));
                // Each file's source and output archives are closed once it is split.
                pstStorage.Dispose();
                newpstStorage.Dispose();
            }
            streamWriter.Close();
            // Progress fields are cleared so the display shows no file or folder once the run has
            // ended.
            globalVarIGN.itemcount = 0;
            globalVarIGN.fileName = "";
            globalVarIGN.folderName = "";
            globalVarIGN.folderItem = 0;
            globalVarIGN.totalItem = 0;
            globalVarIGN.savePath = savePath;
            // taskComplete is set last, after savePath has been published.
            globalVarIGN.taskComplete = true;
        }
        /// <summary>
        /// Copies messages sent from the chosen day up to the end of today, from each folder and
        /// its subfolders.
        /// </summary>
        public static void splitByDateMonth(FolderInfoCollection folderInfoCollection)
        {
            foreach (FolderInfo myfolderinfo in folderInfoCollection)
            {
                if (globalVarIGN.stopSplit)
                    break;
                while (globalVarIGN.pauseSplit)
                    System.Windows.Forms.Application.DoEvents();
                // Since takes the chosen day's midnight and Before takes tomorrow's midnight, so
                // messages sent at any time today are still included.
                queryBuilder.SentDate.Since(globalVarIGN.splitMonth.Date);
                queryBuilder.SentDate.Before(DateTime.Now.Date.AddDays(1));
                messageInfoColl = myfolderinfo.GetContents(queryBuilder.GetQuery());
                mailCount = 0;
                globalVarIGN.itemcount = 0;
                // The progress maximum is the number of matching messages, while folderItem
                // reports the folder's full item count.
                globalVarIGN.prgsMaxValue = messageInfoColl.Count;
                globalVarIGN.folderItem = myfolderinfo.ContentCount;
                // A folder with no matches gets no output folder, but its subfolders are still
                // searched below.
                if (messageInfoColl.Count != 0)
                {
                    globalVarIGN.folderName = myfolderinfo.DisplayName;
                    streamWriter.WriteLine("Folder Name :\t" + globalVarIGN.folderName);
                    // The output folder is created only once there is something to copy, and
                    // targetFolder then points at it.
                    pstFolderCreation(myfolderinfo);
                    foreach (MessageInfo info in messageInfoColl)
                    {
                        if (globalVarIGN.stopSplit)
                            break;
                        // Demo licences stop after 50 messages in each folder, since mailCount
                        // restarts per folder.
                        if (globalVarIGN.licenseType == "Demo" && mailCount >= 50)
                            break;
                        while (globalVarIGN.pauseSplit)
                            System.Windows.Forms.Application.DoEvents();
                        // Each message is extracted from the source as a MAPI message and added to
                        // the mirrored output folder.
                        mapiMessage = pstStorage.ExtractMessage(info);
                        targetFolder.AddMessage(mapiMessage);
                        mailCount++;
                        globalVarIGN.itemcount = mailCount;

                        globalVarIGN.totalItem++;
                    }
                    streamWriter.WriteLine("Items Split :\t" + mailCount);

                }
                // The recursive call reuses the same static query builder and counters; this
                // folder's counts are logged above, before the call overwrites them.
                if (myfolderinfo.HasSubFolders)
                { 
                    splitByDateMonth(myfolderinfo.GetSubFolders());
                }
                
             
                
            }
        }
        /// <summary>
        /// Same walk as splitByDateMonth, but keeps messages sent from splitFromDate's midnight up
        /// to splitToDate's midnight, so the upper bound is the start of the To day rather than its
        /// end.
        /// </summary>
        public static void splitByDateBetween(FolderInfoCollection folderInfoCollection)
        {
            foreach (FolderInfo myfolderinfo in folderInfoCollection)
            {
                if (globalVarIGN.stopSplit)
                    break;
                while (globalVarIGN.pauseSplit)
                    System.Windows.Forms.Application.DoEvents();
                queryBuilder.SentDate.Since(globalVarIGN.splitFromDate.Date);
                queryBuilder.SentDate.Before(globalVarIGN.splitToDate.Date);
                messageInfoColl = myfolderinfo.GetContents(queryBuilder.GetQuery());
                mailCount = 0;
                globalVarIGN.itemcount = 0;
                globalVarIGN.prgsMaxValue = messageInfoColl.Count;
                globalVarIGN.folderItem = myfolderinfo.ContentCount;
                if (messageInfoColl.Count != 0)
                {
                    globalVarIGN.folderName = myfolderinfo.DisplayName;
                    streamWriter.WriteLine("Folder Name :\t" + globalVarIGN.folderName);
                    pstFolderCreation(myfolderinfo);
                    foreach (MessageInfo info in messageInfoColl)
                    {
                        if (globalVarIGN.stopSplit)
                            break;
                        while (globalVarIGN.pauseSplit)
                            System.Windows.Forms.Application.DoEvents();
                        if (globalVarIGN.licenseType == "Demo" && mailCount >= 50)
                            break;
                        mapiMessage = pstStorage.ExtractMessage(info);
                        targetFolder.AddMessage(mapiMessage);
                        mailCount++;
                        globalVarIGN.itemcount = mailCount;

                        globalVarIGN.totalItem++;
                    }
                    streamWriter.WriteLine("Items Split :\t" + mailCount);
                }
                if (myfolderinfo.HasSubFolders)
                {
                    splitByDateBetween(myfolderinfo.GetSubFolders());
                }
            }
        }
        /// <summary>
        /// Copies every folder in pages of 2000 messages and opens a new numbered output file
        /// whenever the current one has reached the configured size.
        /// </summary>
        public static void splitBySize(FolderInfoCollection folderInfoCollection)
        {
             
            foreach (FolderInfo myfolderinfo in folderInfoCollection)
            {
                if (globalVarIGN.stopSplit)
                    break;
                while (globalVarIGN.pauseSplit)
                    System.Windows.Forms.Application.DoEvents();
                totalMessages = myfolderinfo.ContentCount;
                // Reset for each folder, because the last page of the previous folder shrank it.
                messagesPerPage = 2000;
                // Rounds up to whole pages. For example, 4500 messages gives 4500 / 2000 = 2, plus
                // 1 for the remainder, so 3 pages. The last page is shrunk below to 4500 - 4000 =
                // 500.
                totalPages = totalMessages / messagesPerPage;
                if (totalMessages > (totalPages * messagesPerPage))
                    totalPages++;
              mailCount = 0;
             // msgCount serves as the next page's start index and, after each page, as the number
             // of messages read.
             msgCount = 0;
             globalVarIGN.itemcount = 0;
             globalVarIGN.prgsMaxValue = totalMessages;
              globalVarIGN.folderItem = totalMessages;
              streamWriter.WriteLine("Folder Name :\t" + myfolderinfo.DisplayName);
              // An empty folder gives zero pages, so no output folder is created for it, though
              // its name and a count of 0 are still logged.
              for (int page = 1; page <= totalPages; page++)
              {
                  if (globalVarIGN.stopSplit)
                      break;
                  while (globalVarIGN.pauseSplit)
                      System.Windows.Forms.Application.DoEvents();
                  if (globalVarIGN.licenseType == "Demo" && mailCount >= 50)
                      break;
                  // On the last page only the remainder is read; for 4500 messages the third page
                  // asks for 4500 - 4000 = 500.
                  if (page == totalPages)
                      messagesPerPage = totalMessages - msgCount;
                  startIndex = msgCount;
                  messageInfoColl = myfolderinfo.GetContents(startIndex, messagesPerPage);

                 
                     
                        globalVarIGN.folderName = myfolderinfo.DisplayName;
                        // Called on every page so that targetFolder points at this folder in
                        // whichever output file is current.
                        pstFolderCreation(myfolderinfo);
                        foreach (MessageInfo info in messageInfoColl)
                        {
                            if (globalVarIGN.stopSplit)
                                break;
                            if (globalVarIGN.licenseType == "Demo" && mailCount>= 50)
                                break;
                            while (globalVarIGN.pauseSplit)
                                System.Windows.Forms.Application.DoEvents();
                            // The output file's length is read from disk before each message, so
                            // the size check follows the file as it grows.
                            pstFileInfo = new System.IO.FileInfo(savePath + pstFileName + ".pst");
                            fileSize = 0;
                            // splitSize is text such as 500 MB or 2 GB; 500 MB becomes 500 * 1024
                            // * 1024 = 524288000 bytes.
                            if (globalVarIGN.splitSize.Contains("MB"))
                                fileSize = Convert.ToDouble(globalVarIGN.splitSize.Replace(" MB", "")) * 1024 * 1024;
                            else if (globalVarIGN.splitSize.Contains("GB"))
                                fileSize = Convert.ToDouble(globalVarIGN.splitSize.Replace(" GB", "")) * 1024 * 1024 * 1024;
                            // On reaching the limit the current output is closed and a new one
                            // opened. The name is rebuilt from the text before the first
                            // parenthesis, so Archive becomes Archive(0) and Archive(0) then
                            // becomes Archive(1); a source name that already holds a parenthesis
                            // keeps only the part before it.
                            if (pstFileInfo.Length >= fileSize)
                            {
                                fileNameParts = pstFileName.Split('(');
                                pstFileName = fileNameParts[0];
                                pstFileName = pstFileName + "(" + fileNameCounter + ")";
                                fileNameCounter = fileNameCounter + 1;
                                newpstStorage.Dispose();
                                newpstStorage = PersonalStorage.Create(savePath + pstFileName + ".pst", FileFormatVersion.Unicode);
                                newpstStorage.RootFolder.ChangeDisplayName("Zentedor Splitter for Outlook");
                                // The folder path is recreated in the new file before the message
                                // is added, so targetFolder no longer refers to the disposed
                                // archive.
                                pstFolderCreation(myfolderinfo);
                            }
                            mapiMessage = pstStorage.ExtractMessage(info);
                            targetFolder.AddMessage(mapiMessage);
                            mailCount++;
                            globalVarIGN.itemcount = mailCount;

                            globalVarIGN.totalItem++;
                            msgCount++;
                        }
                    
                    
                }
              // mailCount covers all pages of this folder, whichever output files they went into.
              streamWriter.WriteLine("Items Split :\t" + mailCount);
              if (myfolderinfo.HasSubFolders)
              {
                  splitBySize(myfolderinfo.GetSubFolders());
              }
            }
        }

        /// <summary>
        /// Copies messages whose From matches globalVarIGN.mailId from each folder and its
        /// subfolders, following the same per-folder flow as the date splits.
        /// </summary>
        public static void splitByMailId(FolderInfoCollection folderInfoCollection)
        {
            foreach (FolderInfo myfolderinfo in folderInfoCollection)
            {
                if (globalVarIGN.stopSplit)
                    break;
                while (globalVarIGN.pauseSplit)
                    System.Windows.Forms.Application.DoEvents();
                queryBuilder.From.Equals(globalVarIGN.mailId);
                messageInfoColl = myfolderinfo.GetContents(queryBuilder.GetQuery());
                mailCount = 0;
                globalVarIGN.itemcount = 0;
                globalVarIGN.prgsMaxValue = messageInfoColl.Count;
                globalVarIGN.folderItem = myfolderinfo.ContentCount;
                if (messageInfoColl.Count != 0)
                {
                    globalVarIGN.folderName = myfolderinfo.DisplayName;
                    streamWriter.WriteLine("Folder Name :\t" + globalVarIGN.folderName);
                    pstFolderCreation(myfolderinfo);
                    foreach (MessageInfo info in messageInfoColl)
                    {
                        if (globalVarIGN.stopSplit)
                            break;
                        if (globalVarIGN.licenseType == "Demo" && mailCount >= 50)
                            break;
                        while (globalVarIGN.pauseSplit)
                            System.Windows.Forms.Application.DoEvents();
                        mapiMessage = pstStorage.ExtractMessage(info);
                        targetFolder.AddMessage(mapiMessage);
                        mailCount++;
                        globalVarIGN.itemcount = mailCount;

                        globalVarIGN.totalItem++;
                    }
                    streamWriter.WriteLine("Items Split :\t" + mailCount);
                }
                if (myfolderinfo.HasSubFolders)
                {
                    splitByMailId(myfolderinfo.GetSubFolders());
                }
            }
        }

        /// <summary>
        /// Copies only folders whose full path equals one of globalVarIGN.selectedFolders, reading
        /// each matched folder in pages of 2000 messages. Every folder in the tree is visited and
        /// compared against every selected entry.
        /// </summary>
        public static void splitByFolder(FolderInfoCollection folderInfoCollection)
        {
            foreach (FolderInfo myfolderinfo in folderInfoCollection)
            {
                if (globalVarIGN.stopSplit)
                    break;
                while (globalVarIGN.pauseSplit)
                    System.Windows.Forms.Application.DoEvents();
                foreach (String selectedFolder in globalVarIGN.selectedFolders)
                {
                    if (globalVarIGN.stopSplit)
                        break;
                    while (globalVarIGN.pauseSplit)
                        System.Windows.Forms.Application.DoEvents();
                    // Entries that contain .pst never match any folder.
                    if (!selectedFolder.Contains(".pst"))
                    {
                        // Selected paths are converted from forward slashes to backslashes and
                        // must then equal the folder's full path exactly.
                        if (myfolderinfo.RetrieveFullPath() == selectedFolder.Replace("/", "\\"))
                        {
                            streamWriter.WriteLine("Folder Name :\t" + myfolderinfo.DisplayName);
                            // The output folder is created once, before paging, and targetFolder
                            // keeps pointing at it for every page, because this mode writes to a
                            // single output file.
                            pstFolderCreation(myfolderinfo);
                            mailCount = 0;
                            totalMessages = myfolderinfo.ContentCount;
                            globalVarIGN.itemcount = 0;
                            globalVarIGN.prgsMaxValue = totalMessages;
                            globalVarIGN.folderItem = totalMessages;
                            messagesPerPage = 2000;
                            // The page count rounds up as in splitBySize; 2001 messages gives 1 +
                            // 1 = 2 pages, the last holding a single message.
                            totalPages = totalMessages / messagesPerPage;
                            if (totalMessages > (totalPages * messagesPerPage))
                                totalPages++;
                            msgCount = 0;
                            for (int page = 1; page <= totalPages; page++)
                            {
                                if (globalVarIGN.licenseType == "Demo" && mailCount >= 50)
                                    break;
                                if (globalVarIGN.stopSplit)
                                    break;
                                while (globalVarIGN.pauseSplit)
                                    System.Windows.Forms.Application.DoEvents();
                                if (page == totalPages)
                                    messagesPerPage = totalMessages - msgCount;
                                startIndex = msgCount;
                                messageInfoColl = myfolderinfo.GetContents(startIndex, messagesPerPage);

                                if (messageInfoColl.Count != 0)
                                {

                                    globalVarIGN.folderName = myfolderinfo.DisplayName;

                                    foreach (MessageInfo info in messageInfoColl)
                                    {
                                        if (globalVarIGN.stopSplit)
                                            break;
                                        if (globalVarIGN.licenseType == "Demo" && mailCount >= 50)
                                            break;
                                        while (globalVarIGN.pauseSplit)
                                            System.Windows.Forms.Application.DoEvents();
                                        mapiMessage = pstStorage.ExtractMessage(info);
                                        targetFolder.AddMessage(mapiMessage);
                                        mailCount++;
                                        globalVarIGN.itemcount = mailCount;

                                        globalVarIGN.totalItem++;
                                        msgCount++;
                                    }
                                }
                            }
                            streamWriter.WriteLine("Items Split :\t" + mailCount);
                        }
                    }
                }
                // Subfolders are searched whether or not this folder matched, so a selected folder
                // nested under an unselected one is still found.
                if (myfolderinfo.HasSubFolders)
                {
                    splitByFolder(myfolderinfo.GetSubFolders());
                }
            }
        }

        /// <summary>
        /// Finds or creates the source folder's path inside newpstStorage and leaves targetFolder
        /// pointing at its deepest folder. Messages are then added there.
        /// </summary>
        public static void pstFolderCreation(FolderInfo myfolderinfo)
        {

            // Removing the source root name and its backslash leaves a path relative to the root,
            // so Root\Inbox\Work becomes Inbox\Work; Replace removes every such occurrence, not
            // only the leading one.
            String foldername = myfolderinfo.RetrieveFullPath().Replace(rootFolderName + "\\", "");
            // A single-level name is looked up or created directly under the output root.
            if (!foldername.Contains(@"\"))
            {
                targetFolder = newpstStorage.RootFolder.GetSubFolder(foldername);
                if (targetFolder == null)
                {
                    // The container class is picked from substrings of the name, checked in this
                    // order, so Contacts gets IPF.Contact and a name such as Task Notes gets
                    // IPF.Task; any other name is added as a plain folder.
                    if (foldername.Contains("Contact"))
                        targetFolder = newpstStorage.RootFolder.AddSubFolder(foldername, "IPF.Contact");
                    else if (foldername.Contains("Calendar"))
                        targetFolder = newpstStorage.RootFolder.AddSubFolder(foldername, "IPF.Appointment");
                    else if (foldername.Contains("Task"))
                        targetFolder = newpstStorage.RootFolder.AddSubFolder(foldername, "IPF.Task");
                    else if (foldername.Contains("Notes"))
                        targetFolder = newpstStorage.RootFolder.AddSubFolder(foldername, "IPF.Notes");
                    else if (foldername.Contains("Journal"))
                        targetFolder = newpstStorage.RootFolder.AddSubFolder(foldername, "IPF.Journal");
                    else
                        targetFolder = newpstStorage.RootFolder.AddSubFolder(foldername);
                }
            }
            else
            {
                // For a deeper path each level is found or created in turn, reusing folders
                // already made for earlier messages or earlier pages.
                String[] foldernames = foldername.Split('\\');
                FolderInfo subFolder = null;
                // The first name is looked up under the root, later ones under the folder reached
                // so far, even one named as the first.
                for (int level = 0; level < foldernames.Length; level++)
                {
                    String folder = foldernames[level];
                    // A pause is honoured between levels.
                    while (globalVarIGN.pauseSplit)
                        System.Windows.Forms.Application.DoEvents();
                    if (level == 0)
                    {
                        targetFolder = newpstStorage.RootFolder.GetSubFolder(folder);
                        if (targetFolder == null)
                        {
                            if (folder.Contains("Contact"))
                                targetFolder = newpstStorage.RootFolder.AddSubFolder(folder, "IPF.Contact");
                            else if (folder.Contains("Calendar"))
                                targetFolder = newpstStorage.RootFolder.AddSubFolder(folder, "IPF.Appointment");
                            else if (folder.Contains("Task"))
                                targetFolder = newpstStorage.RootFolder.AddSubFolder(folder, "IPF.Task");
                            else if (folder.Contains("Notes"))
                                targetFolder = newpstStorage.RootFolder.AddSubFolder(folder, "IPF.Notes");
                            else if (folder.Contains("Journal"))
                                targetFolder = newpstStorage.RootFolder.AddSubFolder(folder, "IPF.Journal");
                            else
                                targetFolder = newpstStorage.RootFolder.AddSubFolder(folder);
                        }
                    }
                    else
                    {
                        // When the level exists it becomes the new parent; otherwise the newly
                        // added folder does. Either way, targetFolder ends at the last level.
                        subFolder = targetFolder.GetSubFolder(folder);
                        if (subFolder == null)
                        {
                            if (folder.Contains("Contact"))
                                targetFolder = targetFolder.AddSubFolder(folder, "IPF.Contact");
                            else if (folder.Contains("Calendar"))
                                targetFolder = targetFolder.AddSubFolder(folder, "IPF.Appointment");
                            else if (folder.Contains("Task"))
                                targetFolder = targetFolder.AddSubFolder(folder, "IPF.Task");
                            else if (folder.Contains("Notes"))
                                targetFolder = targetFolder.AddSubFolder(folder, "IPF.Notes");
                            else if (folder.Contains("Journal"))
                                targetFolder = targetFolder.AddSubFolder(folder, "IPF.Journal");
                            else
                                targetFolder = targetFolder.AddSubFolder(folder);
                        }
                        else
                            targetFolder = subFolder;
                    }

                }
            }
        }
    }
}
