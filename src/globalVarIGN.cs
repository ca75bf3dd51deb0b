using System;
using System.Collections.Generic;
using Aspose.Email.Clients.Exchange.WebService;

namespace CyteDex
{
    /// <summary>
    /// The state that the forms and both engines share. The forms fill the choices, the engines
    /// read them and report their progress here, and the main window's timer shows it.
    /// </summary>
    static class globalVarIGN
    {
        // The source archives, and the tags of the folders checked in the split or merge tree.
        public static List<string> pstFiles = new List<string>();
        public static List<string> selectedFolders = new List<string>();
        public static IEWSClient iewClient = null;

        public static DateTime splitMonth, splitFromDate, splitToDate;
        public static DateTime mergeMonth, mergeFromDate, mergeToDate;
        public static string outputPath, savePath, fileName, folderName, mailId, splitSize, licenseType;
        public static int itemcount, totalItem, folderItem, prgsMaxValue, duplicateItems;

        // The split modes and the merge target and options.
        public static bool splitFile, splitByDate, splitByMonth, splitBetween, splitBySize, splitByMailid, splitByFolder;
        public static bool mergeFile, joinFile, mergeNewPst, mergeExisting, merge365;
        public static bool mergeAllItems, mergeByMonth, mergeByDate, mergeMails, mergeContacts, mergeCalendars, removeDuplicates;

        // Set by the main window while a run goes on a worker thread, and by the run when it ends.
        public static volatile bool pauseSplit, stopSplit, taskComplete;
    }
}
