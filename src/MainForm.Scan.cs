/*
 * Builds the catalog's XML tree for one directory subtree by walking it recursively and writing a
 * FOLDER or FILE element, with a fixed set of text attributes, for each entry it keeps. The caller
 * supplies the element that receives this level's entries and gets back a byte total; inside this
 * method that total becomes the subfolder element's SIZE. Every element is created from the shared
 * fileDoc. While the walk runs, the method keeps updating the progressString and
 * progressCurrentSize fields, which are read outside it. Each entry is finished, including any
 * subtree below it, before the next one is read, so the walk is depth-first and a folder element
 * joins the tree only once its contents are complete.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace ExtremeCatalog
{
	partial class MainForm
	{
		/// <summary>
		/// Walks one directory level, adds a FOLDER or FILE element to newchild for each kept
		/// entry, and recurses into subfolders. It returns the byte total of the files under
		/// directoryName that the current path counts. A deep scan reads every field through the
		/// Windows shell. A fast scan reads only DirectoryInfo, FileInfo and FileVersionInfo and
		/// puts a single space in the fields only the shell can supply. Within each scan mode
		/// exactly one of three paths runs, tested in this order: include list, exclude list,
		/// neither. So when both list flags are set the exclude list is never consulted. The
		/// empty-folder, hidden, zero-size and recycle filters are applied only on the exclude-list
		/// path. Folder SIZE is always written after the recursive call returns, because it is that
		/// subtree's total.
		/// </summary>
		public long recurrentMergeDirectory(string directoryName, System.Xml.XmlElement newchild)
        {
			// size is this call's own running total and starts at 0, so a directory whose listing
			// yields no items returns 0. Only the deep-scan paths use it. The fast-scan paths keep
			// a separate sz with the same role.
			long size = 0;
			// The scan mode is read again at every directory level. Each recursive call takes
			// whichever branch DeepScan selects when that call starts.
			if( DeepScan )
			{
            // Include-list path. A name is kept when it contains any list entry as a substring,
            // ignoring case. Example: entry "mp3" keeps "Song.MP3" and also a folder named "old
            // mp3s". No empty, hidden, zero-size or recycle filtering happens on this path. With
            // an empty include list no element is written, but byte totals and progress still
            // count every file.
            if(newCatalogSettings.includeListEnableDisable)
            {
                //using include list
				Shell32.Shell objShellFolders = new Shell32.ShellClass();
				// Shell.NameSpace yields null for a path the shell cannot open, and Items() then
				// throws outside the per-item try, so the exception leaves this call. When the
				// caller is this method, its per-item catch takes it. The subfolder's element is
				// then never appended, because appending follows the recursive call, and none of
				// its bytes are added to the parent's total.
				Shell32.Folder mynamespace = objShellFolders.NameSpace(directoryName);
				// Each item is handled to completion, including the full recursive walk of a
				// subfolder, before the enumerator moves on. Elements are therefore appended in
				// the shell's listing order, and the walk uses one stack frame per directory
				// level.
				foreach(Shell32.FolderItem item in mynamespace.Items())
				{
					// An exception for one item skips only that item, and the loop goes on with
					// the next. An element already created for the item is not appended. A file's
					// bytes are not counted when the failure comes before the size lines, because
					// they follow all the attribute reads.
					try
					{
                        // tempsize receives only a subfolder's returned total. It stays 0 for
                        // files, whose bytes go straight into size further down.
                        long tempsize = 0;
                        // tempbool starts false, so an item is left out unless some include entry
                        // matches its name. An include list with no entries leaves every item
                        // unmatched.
                        bool tempbool = false;
                        // tempString serves only the list match below. The NAME attribute is taken
                        // from item.Name instead, so the text that was matched and the name that
                        // is stored can differ.
                        string tempString;
                        // The name used for list matching is the last segment of item.Path.
                        // Example: "C:\Music\Song.mp3" gives "Song.mp3". item.Name is the shell's
                        // display name and can differ from it, for instance with the extension
                        // hidden. A path without a separator is matched whole.
                        if (item.Path.Contains(Path.DirectorySeparatorChar.ToString()))
                        {
                            // Only Path.DirectorySeparatorChar is searched, so a '/' inside
                            // item.Path is not treated as a segment boundary. Everything after the
                            // last separator becomes the match name.
                            tempString = item.Path.Substring(item.Path.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                        }
                        else
                        {
                            tempString = item.Path;
                        }
                        // The first matching entry decides, so duplicate or overlapping entries
                        // change nothing.
                        foreach (string s in newCatalogSettings.includeList)
                        {
                            // Both sides are upper-cased with the current culture's rules on every
                            // comparison, which makes the test ignore case. Example: entry "Jpg"
                            // and name "beach.JPG" both contain "JPG" after upper-casing, so the
                            // file is kept.
                            if (tempString.ToUpper().Contains(s.ToUpper()))
                            {
                                tempbool = true;
                                break;
                            }
                        }
                        // A folder is always walked, whether or not its name matches. A
                        // non-matching folder gets no element, and its recursion passes newchild
                        // on unchanged. Matching entries below it are therefore attached to the
                        // nearest kept ancestor. Example: with include entry "jpg", the path
                        // Photos\Trip\a.jpg, where neither folder matches, puts a.jpg's FILE
                        // directly under the element for this directory.
                        if (item.IsFolder)
                        {
                            // child stays null when the folder does not match, and every use of it
                            // below is guarded by tempbool.
                            System.Xml.XmlElement child = null;
                            // Attribute reads happen only for a matching folder. An unmatched
                            // folder costs no GetDetailsOf calls, only its recursive walk.
                            if (tempbool)
                            {
                                // The element is created detached and becomes part of the tree
                                // only at the AppendChild below. If an exception is thrown before
                                // that point, the element and everything already attached beneath
                                // it are left out of the catalog.
                                child = fileDoc.CreateElement("FOLDER");

                                //set labels
                                child.SetAttribute("NAME", item.Name);
                                // progressString only moves to kept entries. While unmatched
                                // entries are walked it keeps showing the last kept path.
                                progressString = item.Path;
                                // item.Type is the type text the shell shows for the item. The
                                // fast scan has no such source and writes a fixed value instead.
                                child.SetAttribute("TYPE", item.Type);
                                // A single space stands for "no value" in every field the item
                                // kind or scan mode cannot supply. Folders have no extension.
                                child.SetAttribute("EXTENSION", " ");
                                // GetDetailsOf returns a column's display text, and casting a
                                // FilePropNums member to int selects the column. Dates are
                                // therefore stored as text the shell has already formatted, not as
                                // parsed values.
                                child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));

                                // The deep scan builds ATTRIBUTES from the shell's attribute
                                // letters. The fast scan stores FileAttributes.ToString(), for
                                // example "ReadOnly, Archive", in the same attribute.
                                child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                // Each attribute costs a separate GetDetailsOf call on the same
                                // item, so one folder element here makes one shell call per
                                // shell-sourced attribute.
                                child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                child.SetAttribute("COMMENTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments));
                                // All folders share FolderThumbString; no folder gets its own
                                // thumbnail.
                                child.SetAttribute("THUMBNAIL", FolderThumbString);
                                // The media and version-resource columns are stored exactly as the
                                // shell returns them. Unlike the fast scan, no single space is put
                                // in their place.
                                child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));
                            }
                            // The recursive call must come before SIZE is set and before the
                            // element is appended, because SIZE is the total that call returns.
                            // The subtree is built on the detached element and joins the tree in
                            // one step.
                            if (tempbool)
                            {
                                // child is passed as the parent for the recursion, so every kept
                                // entry beneath this folder is attached to child rather than to
                                // newchild. Example: a kept folder whose subtree holds 3,000 bytes
                                // of files returns 3,000 here.
                                tempsize += recurrentMergeDirectory(item.Path, child);
                                // The subfolder's total joins this level's total whether the
                                // folder is kept or not. The two branches differ only in which
                                // element receives the entries found below.
                                size += tempsize;
                            }
                            else
                            {
                                // Non-matching folder: its entries are added to the current
                                // element, and its bytes still go into this level's total.
                                tempsize += recurrentMergeDirectory(item.Path, newchild);
                                // Entries surfacing from this unmatched folder are appended to
                                // newchild as they are found. They therefore appear among this
                                // level's own entries, at the position where the unmatched folder
                                // was listed.
                                size += tempsize;
                            }
                            // tempbool is tested again, after the recursion, to decide whether
                            // there is an element to size and append.
                            if (tempbool)
                            {
                                // The folder's total includes every file below it, listed or not,
                                // and the nearest kept ancestor's total includes the totals of
                                // unmatched folders.
                                child.SetAttribute("SIZE", formatSize(tempsize));
                                // Appending last means the folder element is complete, with its
                                // SIZE and its whole subtree, when it enters the tree. SIZE is
                                // also the last attribute on the element, because it is set last.
                                newchild.AppendChild(child);
                            }
                        }
                        else
                        {
                            // As for folders, child stays null for an unmatched file and is used
                            // only under tempbool.
                            System.Xml.XmlElement child = null;
                            if (tempbool)
                            {
                                child = fileDoc.CreateElement("FILE");

                                //set labels
                                child.SetAttribute("NAME", item.Name);
                                progressString = item.Path;
                                child.SetAttribute("TYPE", item.Type);
                                // The extension comes from getFileExtension given item.Path, so it
                                // follows the file-system path, not the shell display name stored
                                // in NAME.
                                child.SetAttribute("EXTENSION", getFileExtension(item.Path));
                                child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));
                                child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                // Files hand both the shell's comment text and the path to
                                // getFileComments, whereas folders store the shell text directly.
                                child.SetAttribute("COMMENTS", getFileComments(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments), item.Path));
                                // Each file gets its own thumbnail from getFileThumbnail, called
                                // with the full path.
                                child.SetAttribute("THUMBNAIL", getFileThumbnail(item.Path));
                                child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));
                                // ICON is written only on FILE elements. No FOLDER element on any
                                // path gets one.
                                child.SetAttribute("ICON", getFileIcon(item.Path));
                                // Deep-scan file SIZE is the shell's Size column text. Deep-scan
                                // folder SIZE comes from formatSize, and the fast scan uses
                                // formatSize for both files and folders.
                                child.SetAttribute("SIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPsize));
                            }
                            // The bytes of every file, listed or not, go into the return value and
                            // progressCurrentSize. A kept folder on this path therefore reports a
                            // SIZE that includes unlisted files. Example: a 2,000-byte listed file
                            // and a 5,000-byte unlisted one give the folder a total of 7,000
                            // bytes, although only one FILE element is written.
                            size += item.Size;
                            // progressCurrentSize is a field shared across the whole walk. It is
                            // only ever increased here, by the same amount as size, so it tracks
                            // every file byte the scan has counted so far.
                            progressCurrentSize += item.Size;
                            if (tempbool)
                            {
                                // The element is appended after the byte counts, so a file is
                                // listed only when every step before it, the size lines included,
                                // has succeeded.
                                newchild.AppendChild(child);
                            }
                        }

                    }
                    catch (Exception) { }
                }
                // Returns the bytes of all files beneath directoryName, whether or not they were
                // written.
                return size;
            }
            else if (newCatalogSettings.excludeListEnableDisable)
            {
                //using exclude list
                #region exclude lists
                //iterate through the directory of interest and accumulate the sizes of each file
                //do recursive functions to manipulate subdirectories
				    Shell32.Shell objShellFolders = new Shell32.ShellClass();
				    // Exclude-list path. An entry is dropped only when its whole name equals a
				    // list entry, ignoring case. Example: "Temp" drops "TEMP" but keeps "Temp2"
				    // and "MyTemp". A dropped folder is not walked, so nothing under it is
				    // written, counted or shown in progress. Every kept entry must then pass each
				    // enabled filter: ignoreEmptyFolders, ignoreHiddenFilesFolders and
				    // ignoreRecycle for folders, and ignoreZeroSizedFiles and
				    // ignoreHiddenFilesFolders for files. The nested branches below spell out each
				    // combination of those flags and differ only in which tests run. If NameSpace
				    // cannot open the path, Items() throws here just as on the include path.
				    Shell32.Folder mynamespace = objShellFolders.NameSpace(directoryName);
				    // As on the include path, items are processed in listing order, each one fully
				    // before the next.
				    foreach(Shell32.FolderItem item in mynamespace.Items())
				    {
					    // As on the include path, one failing item is skipped and the loop
					    // continues with the next.
					    try
					    {
						    // tempsize again holds only a subfolder's returned total. For dropped
						    // folders and for files it stays 0.
						    long tempsize = 0;
                            // On this path tempbool true means the name is on the exclude list,
                            // the opposite sense from the include path. Every write below
                            // therefore sits under !tempbool.
                            bool tempbool = false;
                            // The bare-name extraction is the same as on the include path and is
                            // used only for the exclude match.
                            string tempString;
                            if (item.Path.Contains(Path.DirectorySeparatorChar.ToString()))
                            {
                                tempString = item.Path.Substring(item.Path.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                            }
                            else
                            {
                                tempString = item.Path;
                            }
                            // Unlike the include list, this is whole-name equality, not a
                            // substring test.
                            foreach (string s in newCatalogSettings.excludeList)
                            {
                                // Both strings are upper-cased with current-culture rules before
                                // ==, so case is ignored but the whole name must agree. Example:
                                // entry "thumbs.db" excludes "Thumbs.db" but not "Thumbs.db.bak".
                                if (s.ToUpper() == tempString.ToUpper())
                                {
                                    tempbool = true;
                                    break;
                                }
                            }
                            // An excluded item, file or folder, skips everything below: it gets no
                            // element, no byte count and no progress update.
                            if (!tempbool)
                            {

                                // The folder tests nest as empty, then hidden, then recycle. Each
                                // test runs only when its flag is set. A folder that fails any of
                                // them gets no element and is not walked, so its bytes are not
                                // counted.
                                if (item.IsFolder)
                                {
                                    // Folders for which IsDirEmpty is true are dropped before any
                                    // other test.
                                    if (newCatalogSettings.ignoreEmptyFolders)
                                    {
                                        // IsDirEmpty is given the shell path. When it returns
                                        // true, the folder is skipped without an element and
                                        // without recursion.
                                        if (!IsDirEmpty(item.Path))
                                        {
                                            // The hidden test is reached only after the emptiness
                                            // test has passed, and the recycle test only after
                                            // both have passed.
                                            if (newCatalogSettings.ignoreHiddenFilesFolders)
                                            {
                                                // The shell's attribute column is a string of
                                                // letters. A folder counts as hidden when that
                                                // string contains "H".
                                                if (!mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes).Contains("H"))
                                                {
                                                    // Empty, hidden and recycle flags all set.
                                                    if (newCatalogSettings.ignoreRecycle)
                                                    {
                                                        // Only these four names are dropped, compared
                                                        // against item.Name, the shell display name, after
                                                        // upper-casing.
                                                        if (item.Name.ToUpper() != "RECYCLER" && item.Name.ToUpper() != "RECYCLE" && item.Name.ToUpper() != "RECYCLEBIN" && item.Name.ToUpper() != "RECYCLE BIN")
                                                        {
                                                            // The FOLDER element is created only once every
                                                            // enabled test has passed, so a dropped folder costs
                                                            // no element and no attribute reads.
                                                            System.Xml.XmlElement child = fileDoc.CreateElement("FOLDER");

                                                            //set labels
                                                            child.SetAttribute("NAME", item.Name);
                                                            // progressString is set here, but the recursion
                                                            // further down overwrites it with paths inside this
                                                            // folder. After the subtree returns it shows the
                                                            // last entry written within it, not this folder.
                                                            progressString = item.Path;
                                                            child.SetAttribute("TYPE", item.Type);
                                                            child.SetAttribute("EXTENSION", " ");
                                                            child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                                            child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));

                                                            child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                                            child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                                            child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                                            child.SetAttribute("COMMENTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments));
                                                            child.SetAttribute("THUMBNAIL", FolderThumbString);
                                                            child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                                            child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                                            child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                                            child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                                            child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                                            child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                                            child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                                            child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                                            child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                                            child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                                            child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                                            child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                                            child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                                            child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                                            child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                                            child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                                            child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));

                                                            // Same order as every folder branch: walk the
                                                            // subtree, set SIZE from its total, then append.
                                                            tempsize += recurrentMergeDirectory(item.Path, child);
                                                            // If the recursive call throws, for example because
                                                            // the subfolder cannot be opened, this line is
                                                            // skipped. The folder then contributes no bytes, and
                                                            // its element is never appended.
                                                            size += tempsize;
                                                            child.SetAttribute("SIZE", formatSize(tempsize));
                                                            // newchild receives the folder only after SIZE is
                                                            // set, so the tree never holds a folder element from
                                                            // this branch without its SIZE.
                                                            newchild.AppendChild(child);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Empty and hidden flags set, recycle flag off.
                                                        System.Xml.XmlElement child = fileDoc.CreateElement("FOLDER");

                                                        //set labels
                                                        child.SetAttribute("NAME", item.Name);
                                                        // This build is the same as in the recycle-filtered
                                                        // branch above, but no recycle-name test guards it.
                                                        // A non-empty, non-hidden folder named RECYCLER is
                                                        // therefore written and walked here.
                                                        progressString = item.Path;
                                                        child.SetAttribute("TYPE", item.Type);
                                                        child.SetAttribute("EXTENSION", " ");
                                                        child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                                        child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));

                                                        child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                                        child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                                        child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                                        child.SetAttribute("COMMENTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments));
                                                        child.SetAttribute("THUMBNAIL", FolderThumbString);
                                                        child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                                        child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                                        child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                                        child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                                        child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                                        child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                                        child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                                        child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                                        child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                                        child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                                        child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                                        child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                                        child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                                        child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                                        child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                                        child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                                        child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));

                                                        // The recursion sees the same settings, so the
                                                        // empty, hidden and recycle choices made here apply
                                                        // again at every level below.
                                                        tempsize += recurrentMergeDirectory(item.Path, child);
                                                        size += tempsize;
                                                        child.SetAttribute("SIZE", formatSize(tempsize));
                                                        // The append comes after SIZE, as in every folder
                                                        // branch.
                                                        newchild.AppendChild(child);
                                                    }
                                                }
                                            }
                                            else if (newCatalogSettings.ignoreRecycle)
                                            {
                                                // Empty and recycle flags set, hidden flag off.
                                                if (item.Name.ToUpper() != "RECYCLER" && item.Name.ToUpper() != "RECYCLE" && item.Name.ToUpper() != "RECYCLEBIN" && item.Name.ToUpper() != "RECYCLE BIN")
                                                {
                                                    // The hidden flag is off on this branch, so hidden
                                                    // folders are written here as long as IsDirEmpty
                                                    // does not report them empty and their name is not
                                                    // one of the recycle names.
                                                    System.Xml.XmlElement child = fileDoc.CreateElement("FOLDER");

                                                    //set labels
                                                    child.SetAttribute("NAME", item.Name);
                                                    progressString = item.Path;
                                                    child.SetAttribute("TYPE", item.Type);
                                                    child.SetAttribute("EXTENSION", " ");
                                                    child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                                    child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));

                                                    child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                                    child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                                    child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                                    child.SetAttribute("COMMENTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments));
                                                    child.SetAttribute("THUMBNAIL", FolderThumbString);
                                                    child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                                    child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                                    child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                                    child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                                    child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                                    child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                                    child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                                    child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                                    child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                                    child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                                    child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                                    child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                                    child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                                    child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                                    child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                                    child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                                    child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));

                                                    // The recursion runs inside this item's try. If it
                                                    // throws, the folder element built above is dropped
                                                    // and none of its bytes are added to this level.
                                                    tempsize += recurrentMergeDirectory(item.Path, child);
                                                    size += tempsize;
                                                    child.SetAttribute("SIZE", formatSize(tempsize));
                                                    newchild.AppendChild(child);
                                                }
                                            }
                                            else
                                            {
                                                // Only the empty-folder flag is set among the folder
                                                // filters.
                                                System.Xml.XmlElement child = fileDoc.CreateElement("FOLDER");

                                                //set labels
                                                child.SetAttribute("NAME", item.Name);
                                                // Hidden and recycle-named folders are both written
                                                // here, provided IsDirEmpty does not report them
                                                // empty.
                                                progressString = item.Path;
                                                child.SetAttribute("TYPE", item.Type);
                                                child.SetAttribute("EXTENSION", " ");
                                                child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                                child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));

                                                child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                                child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                                child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                                child.SetAttribute("COMMENTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments));
                                                child.SetAttribute("THUMBNAIL", FolderThumbString);
                                                child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                                child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                                child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                                child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                                child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                                child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                                child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                                child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                                child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                                child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                                child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                                child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                                child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                                child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                                child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                                child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                                child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));

                                                // tempsize starts at 0 for each item, so += here
                                                // simply stores the subtree total. Example: a
                                                // subtree returning 4,096 leaves tempsize and the
                                                // added amount at 4,096.
                                                tempsize += recurrentMergeDirectory(item.Path, child);
                                                size += tempsize;
                                                child.SetAttribute("SIZE", formatSize(tempsize));
                                                // The append follows SIZE, so a subtree that threw
                                                // never leaves a partial folder element in the tree.
                                                newchild.AppendChild(child);
                                            }
                                        }
                                    }
                                    else if (newCatalogSettings.ignoreHiddenFilesFolders)
                                    {
                                        // Hidden flag set, empty-folder flag off.
                                        if (!mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes).Contains("H"))
                                        {
                                            // The recycle test is checked only after the folder
                                            // has passed the hidden test.
                                            if (newCatalogSettings.ignoreRecycle)
                                            {
                                                // Hidden and recycle flags set.
                                                if (item.Name.ToUpper() != "RECYCLER" && item.Name.ToUpper() != "RECYCLE" && item.Name.ToUpper() != "RECYCLEBIN" && item.Name.ToUpper() != "RECYCLE BIN")
                                                {
                                                    // Empty folders are written on this branch, because
                                                    // the empty-folder flag is off. The folder still has
                                                    // to be non-hidden and must not carry a recycle
                                                    // name.
                                                    System.Xml.XmlElement child = fileDoc.CreateElement("FOLDER");

                                                    //set labels
                                                    child.SetAttribute("NAME", item.Name);
                                                    progressString = item.Path;
                                                    child.SetAttribute("TYPE", item.Type);
                                                    child.SetAttribute("EXTENSION", " ");
                                                    child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                                    child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));

                                                    child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                                    child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                                    child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                                    child.SetAttribute("COMMENTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments));
                                                    child.SetAttribute("THUMBNAIL", FolderThumbString);
                                                    child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                                    child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                                    child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                                    child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                                    child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                                    child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                                    child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                                    child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                                    child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                                    child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                                    child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                                    child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                                    child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                                    child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                                    child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                                    child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                                    child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));

                                                    // The subtree is walked with child as its parent, so
                                                    // kept entries below land inside this folder
                                                    // element.
                                                    tempsize += recurrentMergeDirectory(item.Path, child);
                                                    size += tempsize;
                                                    child.SetAttribute("SIZE", formatSize(tempsize));
                                                    newchild.AppendChild(child);
                                                }
                                            }
                                            else
                                            {
                                                // Only the hidden flag is set among the folder
                                                // filters.
                                                System.Xml.XmlElement child = fileDoc.CreateElement("FOLDER");

                                                //set labels
                                                child.SetAttribute("NAME", item.Name);
                                                // A non-hidden folder reaches this branch with the
                                                // recycle flag off, so recycle-named folders are
                                                // written and walked here.
                                                progressString = item.Path;
                                                child.SetAttribute("TYPE", item.Type);
                                                child.SetAttribute("EXTENSION", " ");
                                                child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                                child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));

                                                child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                                child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                                child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                                child.SetAttribute("COMMENTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments));
                                                child.SetAttribute("THUMBNAIL", FolderThumbString);
                                                child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                                child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                                child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                                child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                                child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                                child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                                child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                                child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                                child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                                child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                                child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                                child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                                child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                                child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                                child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                                child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                                child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));

                                                // The subtree total is both added to this level and
                                                // formatted into this folder's SIZE, so a parent's
                                                // total always includes its kept children's totals.
                                                tempsize += recurrentMergeDirectory(item.Path, child);
                                                size += tempsize;
                                                child.SetAttribute("SIZE", formatSize(tempsize));
                                                newchild.AppendChild(child);
                                            }
                                        }
                                    }
                                    else if (newCatalogSettings.ignoreRecycle)
                                    {
                                        // Only the recycle flag is set among the folder filters.
                                        if (item.Name.ToUpper() != "RECYCLER" && item.Name.ToUpper() != "RECYCLE" && item.Name.ToUpper() != "RECYCLEBIN" && item.Name.ToUpper() != "RECYCLE BIN")
                                        {
                                            // Hidden and empty folders are both written on this
                                            // branch. Only the four recycle names are held back.
                                            System.Xml.XmlElement child = fileDoc.CreateElement("FOLDER");

                                            //set labels
                                            child.SetAttribute("NAME", item.Name);
                                            progressString = item.Path;
                                            child.SetAttribute("TYPE", item.Type);
                                            child.SetAttribute("EXTENSION", " ");
                                            child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                            child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));

                                            child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                            child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                            child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                            child.SetAttribute("COMMENTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments));
                                            child.SetAttribute("THUMBNAIL", FolderThumbString);
                                            child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                            child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                            child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                            child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                            child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                            child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                            child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                            child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                            child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                            child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                            child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                            child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                            child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                            child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                            child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                            child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                            child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));

                                            // Recursion comes before SIZE, because SIZE is the
                                            // total it returns.
                                            tempsize += recurrentMergeDirectory(item.Path, child);
                                            size += tempsize;
                                            child.SetAttribute("SIZE", formatSize(tempsize));
                                            newchild.AppendChild(child);
                                        }
                                    }
                                    else
                                    {
                                        // No folder filter is enabled, so every non-excluded
                                        // folder is written and walked.
                                        System.Xml.XmlElement child = fileDoc.CreateElement("FOLDER");

                                        //set labels
                                        child.SetAttribute("NAME", item.Name);
                                        // Every folder that reaches here is written, including
                                        // hidden, empty and recycle-named ones.
                                        progressString = item.Path;
                                        child.SetAttribute("TYPE", item.Type);
                                        child.SetAttribute("EXTENSION", " ");
                                        child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                        child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));

                                        child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                        child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                        child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                        child.SetAttribute("COMMENTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments));
                                        child.SetAttribute("THUMBNAIL", FolderThumbString);
                                        child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                        child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                        child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                        child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                        child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                        child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                        child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                        child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                        child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                        child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                        child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                        child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                        child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                        child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                        child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                        child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                        child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));

                                        // The same flags are read again in the recursive call, so
                                        // the same branch is taken for folders at every depth.
                                        tempsize += recurrentMergeDirectory(item.Path, child);
                                        size += tempsize;
                                        child.SetAttribute("SIZE", formatSize(tempsize));
                                        newchild.AppendChild(child);
                                    }
                                }
                                else if (newCatalogSettings.ignoreZeroSizedFiles)
                                {
                                    // The zero-size test applies only to files and uses the
                                    // shell's item.Size. A 0-byte file is dropped before the
                                    // hidden test runs.
                                    if (item.Size > 0)
                                    {
                                        if (newCatalogSettings.ignoreHiddenFilesFolders)
                                        {
                                            // Zero-size and hidden flags both set.
                                            if (!mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes).Contains("H"))
                                            {
                                                // A FILE element is built only for a file that is
                                                // not excluded, has a positive item.Size and has no
                                                // H in its shell attribute text.
                                                System.Xml.XmlElement child = fileDoc.CreateElement("FILE");

                                                //set labels
                                                child.SetAttribute("NAME", item.Name);
                                                // progressString moves only to files that pass every
                                                // enabled filter, so dropped files never appear in
                                                // it.
                                                progressString = item.Path;
                                                child.SetAttribute("TYPE", item.Type);
                                                child.SetAttribute("EXTENSION", getFileExtension(item.Path));
                                                child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                                child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));
                                                child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                                child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                                child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                                child.SetAttribute("COMMENTS", getFileComments(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments), item.Path));
                                                child.SetAttribute("THUMBNAIL", getFileThumbnail(item.Path));
                                                child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                                child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                                child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                                child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                                child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                                child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                                child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                                child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                                child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                                child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                                child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                                child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                                child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                                child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                                child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                                child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                                child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));
                                                child.SetAttribute("ICON", getFileIcon(item.Path));
                                                // SIZE here is the shell's display text, while the
                                                // byte figure added below is item.Size. The two come
                                                // from different calls, and the text is never parsed
                                                // back into a number.
                                                child.SetAttribute("SIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPsize));

                                                // On the exclude path only kept files add to the
                                                // total and progress. Dropped files leave no trace
                                                // in any folder's SIZE.
                                                size += item.Size;
                                                progressCurrentSize += item.Size;
                                                // The append comes last, after the counts, so a
                                                // failure in any attribute read skips both the
                                                // element and the file's bytes.
                                                newchild.AppendChild(child);
                                            }
                                        }
                                        else
                                        {
                                            // Zero-size flag set, hidden flag off.
                                            System.Xml.XmlElement child = fileDoc.CreateElement("FILE");

                                            //set labels
                                            child.SetAttribute("NAME", item.Name);
                                            // Zero-size filtering is on and hidden filtering is
                                            // off here, so hidden files with at least one byte are
                                            // written.
                                            progressString = item.Path;
                                            child.SetAttribute("TYPE", item.Type);
                                            child.SetAttribute("EXTENSION", getFileExtension(item.Path));
                                            child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                            child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));
                                            child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                            child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                            child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                            child.SetAttribute("COMMENTS", getFileComments(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments), item.Path));
                                            child.SetAttribute("THUMBNAIL", getFileThumbnail(item.Path));
                                            child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                            child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                            child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                            child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                            child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                            child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                            child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                            child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                            child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                            child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                            child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                            child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                            child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                            child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                            child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                            child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                            child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));
                                            // The file's own icon comes from getFileIcon with the
                                            // full path.
                                            child.SetAttribute("ICON", getFileIcon(item.Path));
                                            child.SetAttribute("SIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPsize));

                                            // The file is counted only if it gets this far, past
                                            // every attribute read, so its bytes always match a
                                            // listed element.
                                            size += item.Size;
                                            progressCurrentSize += item.Size;
                                            // Each kept file is appended to the element passed in
                                            // for this directory.
                                            newchild.AppendChild(child);
                                        }
                                    }
                                }
                                else if (newCatalogSettings.ignoreHiddenFilesFolders)
                                {
                                    // Only the hidden flag is set among the file filters.
                                    if (!mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes).Contains("H"))
                                    {
                                        // The zero-size flag is off here, so files of 0 bytes are
                                        // written when they are not hidden.
                                        System.Xml.XmlElement child = fileDoc.CreateElement("FILE");

                                        //set labels
                                        child.SetAttribute("NAME", item.Name);
                                        progressString = item.Path;
                                        child.SetAttribute("TYPE", item.Type);
                                        child.SetAttribute("EXTENSION", getFileExtension(item.Path));
                                        child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                        child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));
                                        child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                        child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                        child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                        child.SetAttribute("COMMENTS", getFileComments(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments), item.Path));
                                        child.SetAttribute("THUMBNAIL", getFileThumbnail(item.Path));
                                        child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                        child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                        child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                        child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                        child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                        child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                        child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                        child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                        child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                        child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                        child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                        child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                        child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                        child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                        child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                        child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                        child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));
                                        child.SetAttribute("ICON", getFileIcon(item.Path));
                                        child.SetAttribute("SIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPsize));

                                        // The kept file's bytes are counted before the append, in
                                        // the same order as the other branches.
                                        size += item.Size;
                                        progressCurrentSize += item.Size;
                                        newchild.AppendChild(child);
                                    }
                                }
                                else
                                {
                                    // No file filter is enabled.
                                    System.Xml.XmlElement child = fileDoc.CreateElement("FILE");

                                    //set labels
                                    child.SetAttribute("NAME", item.Name);
                                    // Every non-excluded file reaches this branch when both file
                                    // flags are off, including hidden and zero-byte files.
                                    progressString = item.Path;
                                    child.SetAttribute("TYPE", item.Type);
                                    child.SetAttribute("EXTENSION", getFileExtension(item.Path));
                                    child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                                    child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));
                                    child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                                    child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                                    child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                                    child.SetAttribute("COMMENTS", getFileComments(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments), item.Path));
                                    child.SetAttribute("THUMBNAIL", getFileThumbnail(item.Path));
                                    child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                                    child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                                    child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                                    child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                                    child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                                    child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                                    child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                                    child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                                    child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                                    child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                                    child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                                    child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                                    child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                                    child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                                    child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                                    child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                                    child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));
                                    child.SetAttribute("ICON", getFileIcon(item.Path));
                                    child.SetAttribute("SIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPsize));

                                    // With no file filter, every non-excluded file's bytes count
                                    // toward this directory and toward progress.
                                    size += item.Size;
                                    progressCurrentSize += item.Size;
                                    // The append is the last step, so only fully built elements
                                    // enter the tree.
                                    newchild.AppendChild(child);
                                }
                            }

                        }
					    catch(Exception e){}
				    }
                // Returns only the bytes of kept files and of walked subfolders. Excluded or
                // filtered entries add nothing, so a folder's SIZE on this path can be lower than
                // the space its contents take on disk.
                return size;
            #endregion
            }
			else
			{
                //this will simply add the item as normal, cause no list options where set
				Shell32.Shell objShellFolders = new Shell32.ShellClass();
				// Neither list is enabled. Every entry is written and every folder walked, and no
				// filter flag is consulted on this path.
				Shell32.Folder mynamespace = objShellFolders.NameSpace(directoryName);
				// No matching or filtering happens here, so each listed item produces exactly one
				// element unless an exception interrupts it.
				foreach(Shell32.FolderItem item in mynamespace.Items())
				{
					// One failing item is skipped, and its element is not appended.
					try
					{
						// tempsize is set only by the folder branch's recursion and stays 0 for
						// files.
						long tempsize = 0;
                        if (item.IsFolder)
                        {
                            System.Xml.XmlElement child = null;
                            // The element is assigned straight after the null initializer, so on
                            // this path every folder gets one.
                            child = fileDoc.CreateElement("FOLDER");

                            //set labels
                            child.SetAttribute("NAME", item.Name);
                            // progressString moves to every entry on this path, since nothing is
                            // filtered.
                            progressString = item.Path;
                            child.SetAttribute("TYPE", item.Type);
                            child.SetAttribute("EXTENSION", " ");
                            child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                            child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));

                            child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                            child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                            child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                            child.SetAttribute("COMMENTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments));
                            child.SetAttribute("THUMBNAIL", FolderThumbString);
                            child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                            child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                            child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                            child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                            child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                            child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                            child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                            child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                            child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                            child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                            child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                            child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                            child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                            child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                            child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                            child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                            child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));

                            // Subtree first, then SIZE from its total, then append.
                            tempsize += recurrentMergeDirectory(item.Path, child);
                            // If the recursive call throws, these lines never run, and the folder
                            // contributes neither bytes nor an element.
                            size += tempsize;
                            // Folder SIZE is formatted from the subtree total only after the
                            // recursion has returned it.
                            child.SetAttribute("SIZE", formatSize(tempsize));
                            // The folder joins the tree fully built, subtree and SIZE included.
                            newchild.AppendChild(child);
                        }
                        else
                        {
                            System.Xml.XmlElement child = null;
                            child = fileDoc.CreateElement("FILE");

                            //set labels
                            child.SetAttribute("NAME", item.Name);
                            // progressString is set before the attribute reads, so during a slow
                            // thumbnail or icon call it already shows this file.
                            progressString = item.Path;
                            child.SetAttribute("TYPE", item.Type);
                            child.SetAttribute("EXTENSION", getFileExtension(item.Path));
                            child.SetAttribute("DATEMODIFIED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdateModified));
                            child.SetAttribute("DATECREATED", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcreated));
                            child.SetAttribute("ATTRIBUTES", getFileFolderAttributes(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPattributes)));
                            child.SetAttribute("AUTHOR", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPauthor));
                            child.SetAttribute("TITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtitle));
                            child.SetAttribute("COMMENTS", getFileComments(mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcomments), item.Path));
                            child.SetAttribute("THUMBNAIL", getFileThumbnail(item.Path));
                            child.SetAttribute("ARTISTS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPartists));
                            child.SetAttribute("ALBUMTITLE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPalbumTitle));
                            child.SetAttribute("TRACKNUMBER", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPtrackNumber));
                            child.SetAttribute("PAGES", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPpages));
                            child.SetAttribute("COPYRIGHT", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcopyright));
                            child.SetAttribute("GENRE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPgenre));
                            child.SetAttribute("DURATION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPduration));
                            child.SetAttribute("BITRATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPbitrate));
                            child.SetAttribute("DIMENSIONS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdimensions));
                            child.SetAttribute("AUDIOSAMPLESIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleSize));
                            child.SetAttribute("AUDIOSAMPLERATE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPaudioSampleRate));
                            child.SetAttribute("CHANNELS", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPchannels));
                            child.SetAttribute("COMPANY", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPcompany));
                            child.SetAttribute("DESCRIPTION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPdescription));
                            child.SetAttribute("FILEVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPfileVersion));
                            child.SetAttribute("PRODUCTNAME", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductName));
                            child.SetAttribute("PRODUCTVERSION", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPproductVersion));
                            // ICON is the last per-file value read before SIZE.
                            child.SetAttribute("ICON", getFileIcon(item.Path));
                            // File SIZE is the shell's Size column text, as on the other deep
                            // paths.
                            child.SetAttribute("SIZE", mynamespace.GetDetailsOf(item, (int)FilePropNums.PROPsize));

                            // Every file's bytes count here, since nothing is filtered.
                            size += item.Size;
                            // progressCurrentSize grows by the same amount as size, so the two
                            // stay in step for unfiltered scans.
                            progressCurrentSize += item.Size;

                            newchild.AppendChild(child);
                        }
					}
					catch(Exception e){}
				}
			    // Returns the bytes of every file the walk reached beneath directoryName. Items
			    // whose processing threw are missing from it.
			    return size;
            }
		}
            #region fastScan
        else
        {
            // (!DeepScan) - the version is meant to be FASTER!
            if (newCatalogSettings.includeListEnableDisable)
            {
                // Fast include-list path. It uses the same substring rule as the deep scan,
                // matched against DirectoryInfo.Name and FileInfo.Name. All subfolders are handled
                // before any file, so in the fast scan every FOLDER child of an element comes
                // before its FILE children. The deep scan appends in the order the shell lists
                // items.
                long sz = 0;
                // One try covers the whole folder loop, so an exception on any subfolder ends the
                // loop for the rest of this directory's subfolders. The file loop below has its
                // own try and still runs. Unlike the deep scan, nothing propagates to the caller
                // here. A directory that cannot be listed at all returns 0, and its FOLDER element
                // is still appended by the caller with SIZE formatted from 0.
                try
                {
                    // Creating the DirectoryInfo does not touch the disk; nothing is read until
                    // GetDirectories runs.
                    DirectoryInfo mydirectoryinfo = new DirectoryInfo(directoryName);
                    // GetDirectories reads the full list of immediate subfolders into an array
                    // before the loop starts. If the folder cannot be listed it throws, which
                    // skips straight to the catch with sz still 0.
                    DirectoryInfo[] children = mydirectoryinfo.GetDirectories();
                    // Elements for subfolders are appended in the order of this array.
                    foreach (DirectoryInfo child in children)
                    {
                        // tempsize is fresh for each subfolder, so += below just stores that
                        // subfolder's total.
                        long tempsize = 0;

                        // tempbool turns true when the folder's name contains some include entry.
                        bool tempbool = false;
                        foreach (string s in newCatalogSettings.includeList)
                        {
                            // Matching uses DirectoryInfo.Name, the folder's own name, so no path
                            // splitting is needed, unlike on the deep path.
                            if (child.Name.ToUpper().Contains(s.ToUpper()))
                            {
                                tempbool = true;
                                break;
                            }
                        }
                        // Kept folder: it gets its own element, and its subtree is written beneath
                        // it.
                        if (tempbool)
                        {
                            // The element is created only for a matching folder. Unmatched folders
                            // are still walked but get no element.
                            System.Xml.XmlElement myf = fileDoc.CreateElement("FOLDER");
                            myf.SetAttribute("NAME", child.Name);
                            progressString = child.FullName;
                            // TYPE is a fixed "File Folder" for folders and a single space for
                            // files. Only the deep scan reads the shell's type text.
                            myf.SetAttribute("TYPE", "File Folder");
                            // Folders have no extension, so a single space is stored, as
                            // everywhere else for missing values.
                            myf.SetAttribute("EXTENSION", " ");
                            // DateTime.ToString() uses the current culture, so the stored text
                            // follows the machine's regional settings. The deep scan stores the
                            // shell's own formatted date text for the same field.
                            myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                            // Creation time goes through the same culture-dependent ToString as
                            // the modified time above.
                            myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                            myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                            myf.SetAttribute("AUTHOR", " ");
                            myf.SetAttribute("TITLE", " ");
                            myf.SetAttribute("COMMENTS", " ");
                            // Fast-scan folders share FolderThumbString just as deep-scan folders
                            // do.
                            myf.SetAttribute("THUMBNAIL", FolderThumbString);
                            myf.SetAttribute("ARTISTS", " ");
                            myf.SetAttribute("ALBUMTITLE", " ");
                            myf.SetAttribute("TRACKNUMBER", " ");
                            myf.SetAttribute("PAGES", " ");
                            myf.SetAttribute("COPYRIGHT", " ");
                            myf.SetAttribute("GENRE", " ");
                            myf.SetAttribute("DURATION", " ");
                            myf.SetAttribute("BITRATE", " ");
                            myf.SetAttribute("DIMENSIONS", " ");
                            myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                            myf.SetAttribute("AUDIOSAMPLERATE", " ");
                            myf.SetAttribute("CHANNELS", " ");
                            myf.SetAttribute("COMPANY", " ");
                            myf.SetAttribute("DESCRIPTION", " ");
                            myf.SetAttribute("FILEVERSION", " ");
                            myf.SetAttribute("PRODUCTNAME", " ");
                            myf.SetAttribute("PRODUCTVERSION", " ");

                            // The recursion runs inside the folder-loop try. Anything it throws
                            // ends this loop for the remaining subfolders, and this folder's
                            // element is never appended.
                            tempsize += recurrentMergeDirectory(child.FullName, myf);
                            // Example: a matching folder whose subtree returns 3,000 adds 3,000 to
                            // sz and gets SIZE formatted from 3,000.
                            sz += tempsize;
                            // SIZE comes from the subtree total, which is known only after the
                            // recursion has returned.
                            myf.SetAttribute("SIZE", formatSize(tempsize));
                            // The element is appended only after it is complete.
                            newchild.AppendChild(myf);

                        }
                        else
                        {
                            // Non-matching folder: as in the deep scan, entries below it are
                            // attached to the current element, and its bytes still count.
                            tempsize += recurrentMergeDirectory(child.FullName, newchild);
                            // Nothing is appended for the unmatched folder itself; only its total
                            // is kept.
                            sz += tempsize;
                        }
                       

                    }
                }
                catch (Exception e) { }
                // A separate try, so a failure in the folder loop does not stop the files from
                // being listed.
                try
                {
                    // A fresh DirectoryInfo is needed here because the one above is scoped to the
                    // other try block. If GetFiles throws, no file from this directory is counted,
                    // and sz keeps only the folder totals.
                    DirectoryInfo mydirectoryinfo = new DirectoryInfo(directoryName);
                    FileInfo[] children = mydirectoryinfo.GetFiles();
                    // Files are visited in the order of the array returned by GetFiles.
                    foreach (FileInfo child in children)
                    {
                        // One failing file is skipped, as in the deep scan, and the loop goes on.
                        try
                        {
                        // tempbool is reset for each file before the list is scanned.
                        bool tempbool = false;
                        foreach (string s in newCatalogSettings.includeList)
                        {
                            // This is the same substring test as for folders, on FileInfo.Name.
                            if (child.Name.ToUpper().Contains(s.ToUpper()))
                            {
                                tempbool = true;
                                break;
                            }
                        }
                        if (tempbool)
                        {
                        // Version info is read only for listed files, inside the per-file try. A
                        // failure here drops just this file and its bytes, because the counts come
                        // later.
                        FileVersionInfo myfileversion = FileVersionInfo.GetVersionInfo(child.FullName);

                        System.Xml.XmlElement myf = fileDoc.CreateElement("FILE");
                        myf.SetAttribute("NAME", child.Name);
                        progressString = child.FullName;
                        // TYPE is a single space for every fast-scan file; only folders get fixed
                        // text.
                        myf.SetAttribute("TYPE", " ");
                        // FileInfo.Extension keeps the leading dot, so "Song.mp3" stores ".mp3".
                        myf.SetAttribute("EXTENSION", child.Extension);
                        myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                        myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                        myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                        myf.SetAttribute("AUTHOR", " ");
                        myf.SetAttribute("TITLE", " ");
                        // The comment source here is the version resource's Comments field, passed
                        // with the full path to getFileComments. The deep scan passes the shell's
                        // comment column instead.
                        myf.SetAttribute("COMMENTS", getFileComments(myfileversion.Comments, child.FullName));
                        myf.SetAttribute("THUMBNAIL", getFileThumbnail(child.FullName));
                        myf.SetAttribute("ARTISTS", " ");
                        myf.SetAttribute("ALBUMTITLE", " ");
                        myf.SetAttribute("TRACKNUMBER", " ");
                        myf.SetAttribute("PAGES", " ");
                        myf.SetAttribute("COPYRIGHT", myfileversion.LegalCopyright);
                        myf.SetAttribute("GENRE", " ");
                        myf.SetAttribute("DURATION", " ");
                        myf.SetAttribute("BITRATE", " ");
                        myf.SetAttribute("DIMENSIONS", " ");
                        myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                        myf.SetAttribute("AUDIOSAMPLERATE", " ");
                        myf.SetAttribute("CHANNELS", " ");
                        myf.SetAttribute("COMPANY", myfileversion.CompanyName);
                        myf.SetAttribute("DESCRIPTION", myfileversion.FileDescription);
                        myf.SetAttribute("FILEVERSION", myfileversion.FileVersion);
                        myf.SetAttribute("PRODUCTNAME", myfileversion.ProductName);
                        myf.SetAttribute("PRODUCTVERSION", myfileversion.ProductVersion);
                        // As in the deep scan, only files get an ICON attribute.
                        myf.SetAttribute("ICON", getFileIcon(child.FullName));
                        // Fast-scan file SIZE is formatSize of the byte length, the same formatter
                        // used for folder totals.
                        myf.SetAttribute("SIZE", formatSize(child.Length));

                        // child.Length is the file's byte length. The same number feeds the total,
                        // the progress counter and the SIZE text above.
                        sz += child.Length;
                        progressCurrentSize += child.Length;

                        // The append comes after the counts, so a file whose attribute reads throw
                        // leaves no element and no bytes.
                        newchild.AppendChild(myf);
                        }
                        else
                        {
                            // Unlisted files still add to the total and progress, as on the deep
                            // include path.
                            sz += child.Length;
                            // An unlisted file is counted without any version or attribute reads,
                            // so only a Length failure could keep it out of the total.
                            progressCurrentSize += child.Length;
                        }
                        }
                        catch (Exception) { }
                    }
                }
                catch (Exception e) { }

                // Returns the bytes of all files beneath directoryName that were reached before
                // any loop was cut short.
                return sz;
            }
            else if (newCatalogSettings.excludeListEnableDisable)
            {
                // Fast exclude-list path. It uses the same whole-name rule and the same filter
                // nesting as the deep exclude path. Hidden is detected from FileAttributes rather
                // than the shell's letters.
                long sz = 0;
                // As on the fast include path, one try wraps the whole folder loop.
                try
                {
                    DirectoryInfo mydirectoryinfo = new DirectoryInfo(directoryName);
                    // If the folder cannot be listed, GetDirectories throws, no subfolder is
                    // recorded, and control moves to the file listing below.
                    DirectoryInfo[] children = mydirectoryinfo.GetDirectories();
                    // Subfolders are handled one after another, each with its whole subtree,
                    // before any file of this directory.
                    foreach (DirectoryInfo child in children)
                    {
                        // tempsize holds one subfolder's total; it is zero when the folder is
                        // dropped.
                        long tempsize = 0;


                        // tempbool true means the folder's name is on the exclude list.
                        bool tempbool = false;
                        foreach (string s in newCatalogSettings.excludeList)
                        {
                            // This is a whole-name comparison on the folder's own name after
                            // current-culture upper-casing. Example: entry "bin" excludes "BIN"
                            // but keeps "bin2".
                            if (s.ToUpper() == child.Name.ToUpper())
                            {
                                tempbool = true;
                                break;
                            }
                        }
                        // An excluded folder is neither written nor walked.
                        if (!tempbool)
                        {
                            // The folder filters nest in the same order as in the deep scan:
                            // empty, then hidden, then recycle.
                            if (newCatalogSettings.ignoreEmptyFolders)
                            {
                                // IsDirEmpty is given the full path. A folder it reports empty is
                                // neither written nor walked.
                                if (!IsDirEmpty(child.FullName))
                                {
                                    // The hidden test is reached only for folders that passed the
                                    // emptiness test.
                                    if (newCatalogSettings.ignoreHiddenFilesFolders)
                                    {
                                        // FileAttributes.ToString() names every set flag, for
                                        // example "Hidden, Directory". A substring test for
                                        // "Hidden" therefore finds the flag whatever else is set.
                                        if (!child.Attributes.ToString().Contains("Hidden"))
                                        {
                                            // The recycle test runs only after the emptiness and
                                            // hidden tests have both passed.
                                            if (newCatalogSettings.ignoreRecycle)
                                            {
                                                // Recycle test on child.Name, the file-system name,
                                                // against the same four fixed names.
                                                if (child.Name.ToUpper() != "RECYCLER" && child.Name.ToUpper() != "RECYCLE" && child.Name.ToUpper() != "RECYCLEBIN" && child.Name.ToUpper() != "RECYCLE BIN")
                                                {
                                                    // All three folder tests have passed; from here on
                                                    // the build is the same as in the unfiltered fast
                                                    // branch.
                                                    System.Xml.XmlElement myf = fileDoc.CreateElement("FOLDER");
                                                    myf.SetAttribute("NAME", child.Name);
                                                    progressString = child.FullName;
                                                    myf.SetAttribute("TYPE", "File Folder");
                                                    myf.SetAttribute("EXTENSION", " ");
                                                    myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                                                    myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                                                    myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                                                    myf.SetAttribute("AUTHOR", " ");
                                                    myf.SetAttribute("TITLE", " ");
                                                    myf.SetAttribute("COMMENTS", " ");
                                                    myf.SetAttribute("THUMBNAIL", FolderThumbString);
                                                    myf.SetAttribute("ARTISTS", " ");
                                                    myf.SetAttribute("ALBUMTITLE", " ");
                                                    myf.SetAttribute("TRACKNUMBER", " ");
                                                    myf.SetAttribute("PAGES", " ");
                                                    myf.SetAttribute("COPYRIGHT", " ");
                                                    myf.SetAttribute("GENRE", " ");
                                                    myf.SetAttribute("DURATION", " ");
                                                    myf.SetAttribute("BITRATE", " ");
                                                    myf.SetAttribute("DIMENSIONS", " ");
                                                    myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                                                    myf.SetAttribute("AUDIOSAMPLERATE", " ");
                                                    myf.SetAttribute("CHANNELS", " ");
                                                    myf.SetAttribute("COMPANY", " ");
                                                    myf.SetAttribute("DESCRIPTION", " ");
                                                    myf.SetAttribute("FILEVERSION", " ");
                                                    myf.SetAttribute("PRODUCTNAME", " ");
                                                    myf.SetAttribute("PRODUCTVERSION", " ");

                                                    // Subtree first, then SIZE from its total, then
                                                    // append.
                                                    tempsize += recurrentMergeDirectory(child.FullName, myf);
                                                    // If the recursive call throws, the loop ends here,
                                                    // and this folder and all remaining subfolders of
                                                    // the directory go unrecorded.
                                                    sz += tempsize;
                                                    myf.SetAttribute("SIZE", formatSize(tempsize));
                                                    // The append comes after SIZE, so only complete
                                                    // folder elements enter the tree.
                                                    newchild.AppendChild(myf);
                                                }
                                            }
                                            else
                                            {
                                                // Empty and hidden flags set, recycle flag off.
                                                System.Xml.XmlElement myf = fileDoc.CreateElement("FOLDER");
                                                // Recycle-named folders pass here because the
                                                // recycle flag is off. The folder must still be
                                                // non-empty and not hidden.
                                                myf.SetAttribute("NAME", child.Name);
                                                progressString = child.FullName;
                                                myf.SetAttribute("TYPE", "File Folder");
                                                myf.SetAttribute("EXTENSION", " ");
                                                myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                                                myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                                                myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                                                myf.SetAttribute("AUTHOR", " ");
                                                myf.SetAttribute("TITLE", " ");
                                                myf.SetAttribute("COMMENTS", " ");
                                                myf.SetAttribute("THUMBNAIL", FolderThumbString);
                                                myf.SetAttribute("ARTISTS", " ");
                                                myf.SetAttribute("ALBUMTITLE", " ");
                                                myf.SetAttribute("TRACKNUMBER", " ");
                                                myf.SetAttribute("PAGES", " ");
                                                myf.SetAttribute("COPYRIGHT", " ");
                                                myf.SetAttribute("GENRE", " ");
                                                myf.SetAttribute("DURATION", " ");
                                                myf.SetAttribute("BITRATE", " ");
                                                myf.SetAttribute("DIMENSIONS", " ");
                                                myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                                                myf.SetAttribute("AUDIOSAMPLERATE", " ");
                                                myf.SetAttribute("CHANNELS", " ");
                                                myf.SetAttribute("COMPANY", " ");
                                                myf.SetAttribute("DESCRIPTION", " ");
                                                myf.SetAttribute("FILEVERSION", " ");
                                                myf.SetAttribute("PRODUCTNAME", " ");
                                                myf.SetAttribute("PRODUCTVERSION", " ");

                                                // The subtree is built on the detached myf and joins
                                                // the tree only with the append below.
                                                tempsize += recurrentMergeDirectory(child.FullName, myf);
                                                sz += tempsize;
                                                myf.SetAttribute("SIZE", formatSize(tempsize));
                                                newchild.AppendChild(myf);
                                            }
                                        }
                                    }
                                    else if (newCatalogSettings.ignoreRecycle)
                                    {
                                        // Empty and recycle flags set, hidden flag off.
                                        if (child.Name.ToUpper() != "RECYCLER" && child.Name.ToUpper() != "RECYCLE" && child.Name.ToUpper() != "RECYCLEBIN" && child.Name.ToUpper() != "RECYCLE BIN")
                                        {
                                            // Hidden folders pass this branch because the hidden
                                            // flag is off; the emptiness test and the recycle
                                            // names have been checked.
                                            System.Xml.XmlElement myf = fileDoc.CreateElement("FOLDER");
                                            myf.SetAttribute("NAME", child.Name);
                                            progressString = child.FullName;
                                            myf.SetAttribute("TYPE", "File Folder");
                                            myf.SetAttribute("EXTENSION", " ");
                                            myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                                            myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                                            myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                                            myf.SetAttribute("AUTHOR", " ");
                                            myf.SetAttribute("TITLE", " ");
                                            myf.SetAttribute("COMMENTS", " ");
                                            myf.SetAttribute("THUMBNAIL", FolderThumbString);
                                            myf.SetAttribute("ARTISTS", " ");
                                            myf.SetAttribute("ALBUMTITLE", " ");
                                            myf.SetAttribute("TRACKNUMBER", " ");
                                            myf.SetAttribute("PAGES", " ");
                                            myf.SetAttribute("COPYRIGHT", " ");
                                            myf.SetAttribute("GENRE", " ");
                                            myf.SetAttribute("DURATION", " ");
                                            myf.SetAttribute("BITRATE", " ");
                                            myf.SetAttribute("DIMENSIONS", " ");
                                            myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                                            myf.SetAttribute("AUDIOSAMPLERATE", " ");
                                            myf.SetAttribute("CHANNELS", " ");
                                            myf.SetAttribute("COMPANY", " ");
                                            myf.SetAttribute("DESCRIPTION", " ");
                                            myf.SetAttribute("FILEVERSION", " ");
                                            myf.SetAttribute("PRODUCTNAME", " ");
                                            myf.SetAttribute("PRODUCTVERSION", " ");

                                            // The recursion applies the same exclude list and
                                            // flags at the next level.
                                            tempsize += recurrentMergeDirectory(child.FullName, myf);
                                            sz += tempsize;
                                            myf.SetAttribute("SIZE", formatSize(tempsize));
                                            newchild.AppendChild(myf);
                                        }
                                    }
                                    else
                                    {
                                        // Only the empty-folder flag is set among the folder
                                        // filters.
                                        System.Xml.XmlElement myf = fileDoc.CreateElement("FOLDER");
                                        // Only the emptiness test guards this build, so hidden and
                                        // recycle-named folders are written.
                                        myf.SetAttribute("NAME", child.Name);
                                        progressString = child.FullName;
                                        myf.SetAttribute("TYPE", "File Folder");
                                        myf.SetAttribute("EXTENSION", " ");
                                        myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                                        myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                                        myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                                        myf.SetAttribute("AUTHOR", " ");
                                        myf.SetAttribute("TITLE", " ");
                                        myf.SetAttribute("COMMENTS", " ");
                                        myf.SetAttribute("THUMBNAIL", FolderThumbString);
                                        myf.SetAttribute("ARTISTS", " ");
                                        myf.SetAttribute("ALBUMTITLE", " ");
                                        myf.SetAttribute("TRACKNUMBER", " ");
                                        myf.SetAttribute("PAGES", " ");
                                        myf.SetAttribute("COPYRIGHT", " ");
                                        myf.SetAttribute("GENRE", " ");
                                        myf.SetAttribute("DURATION", " ");
                                        myf.SetAttribute("BITRATE", " ");
                                        myf.SetAttribute("DIMENSIONS", " ");
                                        myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                                        myf.SetAttribute("AUDIOSAMPLERATE", " ");
                                        myf.SetAttribute("CHANNELS", " ");
                                        myf.SetAttribute("COMPANY", " ");
                                        myf.SetAttribute("DESCRIPTION", " ");
                                        myf.SetAttribute("FILEVERSION", " ");
                                        myf.SetAttribute("PRODUCTNAME", " ");
                                        myf.SetAttribute("PRODUCTVERSION", " ");

                                        // The subtree's total is added to this level and stored as
                                        // this folder's SIZE text.
                                        tempsize += recurrentMergeDirectory(child.FullName, myf);
                                        sz += tempsize;
                                        myf.SetAttribute("SIZE", formatSize(tempsize));
                                        newchild.AppendChild(myf);
                                    }
                                }
                            }
                            else if (newCatalogSettings.ignoreHiddenFilesFolders)
                            {
                                // Hidden flag set, empty-folder flag off.
                                if (!child.Attributes.ToString().Contains("Hidden"))
                                {
                                    // The recycle test is reached only for folders without the
                                    // Hidden flag.
                                    if (newCatalogSettings.ignoreRecycle)
                                    {
                                        // Hidden and recycle flags set.
                                        if (child.Name.ToUpper() != "RECYCLER" && child.Name.ToUpper() != "RECYCLE" && child.Name.ToUpper() != "RECYCLEBIN" && child.Name.ToUpper() != "RECYCLE BIN")
                                        {
                                            // Empty folders reach this branch because the
                                            // empty-folder flag is off. A folder with no files
                                            // below it gets SIZE formatted from a 0 total.
                                            System.Xml.XmlElement myf = fileDoc.CreateElement("FOLDER");
                                            myf.SetAttribute("NAME", child.Name);
                                            progressString = child.FullName;
                                            myf.SetAttribute("TYPE", "File Folder");
                                            myf.SetAttribute("EXTENSION", " ");
                                            myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                                            myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                                            myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                                            myf.SetAttribute("AUTHOR", " ");
                                            myf.SetAttribute("TITLE", " ");
                                            myf.SetAttribute("COMMENTS", " ");
                                            myf.SetAttribute("THUMBNAIL", FolderThumbString);
                                            myf.SetAttribute("ARTISTS", " ");
                                            myf.SetAttribute("ALBUMTITLE", " ");
                                            myf.SetAttribute("TRACKNUMBER", " ");
                                            myf.SetAttribute("PAGES", " ");
                                            myf.SetAttribute("COPYRIGHT", " ");
                                            myf.SetAttribute("GENRE", " ");
                                            myf.SetAttribute("DURATION", " ");
                                            myf.SetAttribute("BITRATE", " ");
                                            myf.SetAttribute("DIMENSIONS", " ");
                                            myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                                            myf.SetAttribute("AUDIOSAMPLERATE", " ");
                                            myf.SetAttribute("CHANNELS", " ");
                                            myf.SetAttribute("COMPANY", " ");
                                            myf.SetAttribute("DESCRIPTION", " ");
                                            myf.SetAttribute("FILEVERSION", " ");
                                            myf.SetAttribute("PRODUCTNAME", " ");
                                            myf.SetAttribute("PRODUCTVERSION", " ");

                                            // The recursion comes first so SIZE can be set from
                                            // its returned total.
                                            tempsize += recurrentMergeDirectory(child.FullName, myf);
                                            sz += tempsize;
                                            myf.SetAttribute("SIZE", formatSize(tempsize));
                                            newchild.AppendChild(myf);
                                        }
                                    }
                                    else
                                    {
                                        // Only the hidden flag is set among the folder filters.
                                        System.Xml.XmlElement myf = fileDoc.CreateElement("FOLDER");
                                        // Non-hidden folders reach here whatever their name,
                                        // recycle names included, since the recycle flag is off.
                                        myf.SetAttribute("NAME", child.Name);
                                        progressString = child.FullName;
                                        myf.SetAttribute("TYPE", "File Folder");
                                        myf.SetAttribute("EXTENSION", " ");
                                        myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                                        myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                                        myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                                        myf.SetAttribute("AUTHOR", " ");
                                        myf.SetAttribute("TITLE", " ");
                                        myf.SetAttribute("COMMENTS", " ");
                                        myf.SetAttribute("THUMBNAIL", FolderThumbString);
                                        myf.SetAttribute("ARTISTS", " ");
                                        myf.SetAttribute("ALBUMTITLE", " ");
                                        myf.SetAttribute("TRACKNUMBER", " ");
                                        myf.SetAttribute("PAGES", " ");
                                        myf.SetAttribute("COPYRIGHT", " ");
                                        myf.SetAttribute("GENRE", " ");
                                        myf.SetAttribute("DURATION", " ");
                                        myf.SetAttribute("BITRATE", " ");
                                        myf.SetAttribute("DIMENSIONS", " ");
                                        myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                                        myf.SetAttribute("AUDIOSAMPLERATE", " ");
                                        myf.SetAttribute("CHANNELS", " ");
                                        myf.SetAttribute("COMPANY", " ");
                                        myf.SetAttribute("DESCRIPTION", " ");
                                        myf.SetAttribute("FILEVERSION", " ");
                                        myf.SetAttribute("PRODUCTNAME", " ");
                                        myf.SetAttribute("PRODUCTVERSION", " ");

                                        // The order is walk, size, append, as in every other
                                        // folder branch.
                                        tempsize += recurrentMergeDirectory(child.FullName, myf);
                                        sz += tempsize;
                                        myf.SetAttribute("SIZE", formatSize(tempsize));
                                        newchild.AppendChild(myf);
                                    }
                                }
                            }
                            else if (newCatalogSettings.ignoreRecycle)
                            {
                                // Only the recycle flag is set among the folder filters.
                                if (child.Name.ToUpper() != "RECYCLER" && child.Name.ToUpper() != "RECYCLE" && child.Name.ToUpper() != "RECYCLEBIN" && child.Name.ToUpper() != "RECYCLE BIN")
                                {
                                    // Only the recycle names are held back here; empty and hidden
                                    // folders are written.
                                    System.Xml.XmlElement myf = fileDoc.CreateElement("FOLDER");
                                    myf.SetAttribute("NAME", child.Name);
                                    progressString = child.FullName;
                                    myf.SetAttribute("TYPE", "File Folder");
                                    myf.SetAttribute("EXTENSION", " ");
                                    myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                                    myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                                    myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                                    myf.SetAttribute("AUTHOR", " ");
                                    myf.SetAttribute("TITLE", " ");
                                    myf.SetAttribute("COMMENTS", " ");
                                    myf.SetAttribute("THUMBNAIL", FolderThumbString);
                                    myf.SetAttribute("ARTISTS", " ");
                                    myf.SetAttribute("ALBUMTITLE", " ");
                                    myf.SetAttribute("TRACKNUMBER", " ");
                                    myf.SetAttribute("PAGES", " ");
                                    myf.SetAttribute("COPYRIGHT", " ");
                                    myf.SetAttribute("GENRE", " ");
                                    myf.SetAttribute("DURATION", " ");
                                    myf.SetAttribute("BITRATE", " ");
                                    myf.SetAttribute("DIMENSIONS", " ");
                                    myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                                    myf.SetAttribute("AUDIOSAMPLERATE", " ");
                                    myf.SetAttribute("CHANNELS", " ");
                                    myf.SetAttribute("COMPANY", " ");
                                    myf.SetAttribute("DESCRIPTION", " ");
                                    myf.SetAttribute("FILEVERSION", " ");
                                    myf.SetAttribute("PRODUCTNAME", " ");
                                    myf.SetAttribute("PRODUCTVERSION", " ");

                                    // Entries below are attached to myf, not to newchild.
                                    tempsize += recurrentMergeDirectory(child.FullName, myf);
                                    sz += tempsize;
                                    myf.SetAttribute("SIZE", formatSize(tempsize));
                                    newchild.AppendChild(myf);
                                }
                            }
                            else
                            {
                                // No folder filter is enabled, so every non-excluded folder is
                                // written and walked.
                                System.Xml.XmlElement myf = fileDoc.CreateElement("FOLDER");
                                // Every non-excluded folder reaches this build.
                                myf.SetAttribute("NAME", child.Name);
                                progressString = child.FullName;
                                myf.SetAttribute("TYPE", "File Folder");
                                myf.SetAttribute("EXTENSION", " ");
                                myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                                myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                                myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                                myf.SetAttribute("AUTHOR", " ");
                                myf.SetAttribute("TITLE", " ");
                                myf.SetAttribute("COMMENTS", " ");
                                myf.SetAttribute("THUMBNAIL", FolderThumbString);
                                myf.SetAttribute("ARTISTS", " ");
                                myf.SetAttribute("ALBUMTITLE", " ");
                                myf.SetAttribute("TRACKNUMBER", " ");
                                myf.SetAttribute("PAGES", " ");
                                myf.SetAttribute("COPYRIGHT", " ");
                                myf.SetAttribute("GENRE", " ");
                                myf.SetAttribute("DURATION", " ");
                                myf.SetAttribute("BITRATE", " ");
                                myf.SetAttribute("DIMENSIONS", " ");
                                myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                                myf.SetAttribute("AUDIOSAMPLERATE", " ");
                                myf.SetAttribute("CHANNELS", " ");
                                myf.SetAttribute("COMPANY", " ");
                                myf.SetAttribute("DESCRIPTION", " ");
                                myf.SetAttribute("FILEVERSION", " ");
                                myf.SetAttribute("PRODUCTNAME", " ");
                                myf.SetAttribute("PRODUCTVERSION", " ");

                                // Each subfolder is walked with the same settings, so the exclude
                                // list applies by exact name at every depth.
                                tempsize += recurrentMergeDirectory(child.FullName, myf);
                                sz += tempsize;
                                myf.SetAttribute("SIZE", formatSize(tempsize));
                                // The append comes last, after SIZE.
                                newchild.AppendChild(myf);
                            }
                        }

                    }
                }
                catch (Exception e) { }
                // A separate try, so files are still listed after a failure in the folder loop.
                try
                {
                    // A fresh DirectoryInfo is used in its own try. A listing failure here leaves
                    // sz holding only the folder totals.
                    DirectoryInfo mydirectoryinfo = new DirectoryInfo(directoryName);
                    FileInfo[] children = mydirectoryinfo.GetFiles();
                    // Files are handled after all subfolders, so in the fast scan FILE elements
                    // follow FOLDER elements under each parent.
                    foreach (FileInfo child in children)
                    {
                        // One failing file is skipped, as in the deep scan, and the loop goes on.
                        try
                        {
                        // tempbool true means the file's name is on the exclude list.
                        bool tempbool = false;
                        foreach (string s in newCatalogSettings.excludeList)
                        {
                            // Exact name match, ignoring case, as for folders.
                            if (s.ToUpper() == child.Name.ToUpper())
                            {
                                tempbool = true;
                                break;
                            }
                        }
                        // Excluded files are skipped entirely, without reading version data or
                        // counting bytes.
                        if (!tempbool)
                        {


                            // Version data is read for every non-excluded file before the
                            // zero-size and hidden tests, so files those tests drop are read too.
                            // If the read throws, this file alone is skipped.
                            FileVersionInfo myfileversion = FileVersionInfo.GetVersionInfo(child.FullName);


                            // The file filters nest as zero-size, then hidden, the same order as
                            // in the deep scan.
                            if (newCatalogSettings.ignoreZeroSizedFiles)
                            {
                                // A file of 0 bytes is dropped before the hidden test runs.
                                if (child.Length > 0)
                                {

                                    // The hidden test is reached only for files with at least one
                                    // byte.
                                    if (newCatalogSettings.ignoreHiddenFilesFolders)
                                    {
                                        // Same "Hidden" flag-name test as for folders.
                                        if (!child.Attributes.ToString().Contains("Hidden"))
                                        {
                                            // The FILE element is built only after the file has
                                            // passed both enabled tests.
                                            System.Xml.XmlElement myf = fileDoc.CreateElement("FILE");
                                            myf.SetAttribute("NAME", child.Name);
                                            // progressString moves only to files that pass the
                                            // filters.
                                            progressString = child.FullName;
                                            myf.SetAttribute("TYPE", " ");
                                            myf.SetAttribute("EXTENSION", child.Extension);
                                            myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                                            myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                                            myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                                            myf.SetAttribute("AUTHOR", " ");
                                            myf.SetAttribute("TITLE", " ");
                                            myf.SetAttribute("COMMENTS", getFileComments(myfileversion.Comments, child.FullName));
                                            myf.SetAttribute("THUMBNAIL", getFileThumbnail(child.FullName));
                                            myf.SetAttribute("ARTISTS", " ");
                                            myf.SetAttribute("ALBUMTITLE", " ");
                                            myf.SetAttribute("TRACKNUMBER", " ");
                                            myf.SetAttribute("PAGES", " ");
                                            myf.SetAttribute("COPYRIGHT", myfileversion.LegalCopyright);
                                            myf.SetAttribute("GENRE", " ");
                                            myf.SetAttribute("DURATION", " ");
                                            myf.SetAttribute("BITRATE", " ");
                                            myf.SetAttribute("DIMENSIONS", " ");
                                            myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                                            myf.SetAttribute("AUDIOSAMPLERATE", " ");
                                            myf.SetAttribute("CHANNELS", " ");
                                            myf.SetAttribute("COMPANY", myfileversion.CompanyName);
                                            myf.SetAttribute("DESCRIPTION", myfileversion.FileDescription);
                                            myf.SetAttribute("FILEVERSION", myfileversion.FileVersion);
                                            myf.SetAttribute("PRODUCTNAME", myfileversion.ProductName);
                                            myf.SetAttribute("PRODUCTVERSION", myfileversion.ProductVersion);
                                            myf.SetAttribute("ICON", getFileIcon(child.FullName));
                                            // The SIZE text is formatted from the same Length that
                                            // is added to the totals below.
                                            myf.SetAttribute("SIZE", formatSize(child.Length));

                                            // Only kept files add to the total and progress on the
                                            // exclude path.
                                            sz += child.Length;
                                            progressCurrentSize += child.Length;
                                            // The append comes only after counting, so a kept file
                                            // whose attribute reads fail adds neither an element
                                            // nor bytes.
                                            newchild.AppendChild(myf);
                                        }
                                    }
                                    else
                                    {
                                        // Zero-size flag set, hidden flag off.
                                        System.Xml.XmlElement myf = fileDoc.CreateElement("FILE");
                                        // Hidden files pass this branch because the hidden flag is
                                        // off; zero-byte files were already dropped.
                                        myf.SetAttribute("NAME", child.Name);
                                        progressString = child.FullName;
                                        myf.SetAttribute("TYPE", " ");
                                        myf.SetAttribute("EXTENSION", child.Extension);
                                        myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                                        myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                                        myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                                        myf.SetAttribute("AUTHOR", " ");
                                        myf.SetAttribute("TITLE", " ");
                                        myf.SetAttribute("COMMENTS", getFileComments(myfileversion.Comments, child.FullName));
                                        myf.SetAttribute("THUMBNAIL", getFileThumbnail(child.FullName));
                                        myf.SetAttribute("ARTISTS", " ");
                                        myf.SetAttribute("ALBUMTITLE", " ");
                                        myf.SetAttribute("TRACKNUMBER", " ");
                                        myf.SetAttribute("PAGES", " ");
                                        myf.SetAttribute("COPYRIGHT", myfileversion.LegalCopyright);
                                        myf.SetAttribute("GENRE", " ");
                                        myf.SetAttribute("DURATION", " ");
                                        myf.SetAttribute("BITRATE", " ");
                                        myf.SetAttribute("DIMENSIONS", " ");
                                        myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                                        myf.SetAttribute("AUDIOSAMPLERATE", " ");
                                        myf.SetAttribute("CHANNELS", " ");
                                        myf.SetAttribute("COMPANY", myfileversion.CompanyName);
                                        myf.SetAttribute("DESCRIPTION", myfileversion.FileDescription);
                                        myf.SetAttribute("FILEVERSION", myfileversion.FileVersion);
                                        myf.SetAttribute("PRODUCTNAME", myfileversion.ProductName);
                                        myf.SetAttribute("PRODUCTVERSION", myfileversion.ProductVersion);
                                        myf.SetAttribute("ICON", getFileIcon(child.FullName));
                                        // SIZE is formatted from Length, as on every fast path.
                                        myf.SetAttribute("SIZE", formatSize(child.Length));

                                        // Only files that reach this point add to the total and to
                                        // progress.
                                        sz += child.Length;
                                        progressCurrentSize += child.Length;
                                        newchild.AppendChild(myf);
                                    }
                                }
                            }
                            else if (newCatalogSettings.ignoreHiddenFilesFolders)
                            {
                                // Only the hidden flag is set among the file filters.
                                if (!child.Attributes.ToString().Contains("Hidden"))
                                {
                                    // Zero-byte files pass here because the zero-size flag is off,
                                    // while hidden ones are held back.
                                    System.Xml.XmlElement myf = fileDoc.CreateElement("FILE");
                                    myf.SetAttribute("NAME", child.Name);
                                    progressString = child.FullName;
                                    myf.SetAttribute("TYPE", " ");
                                    myf.SetAttribute("EXTENSION", child.Extension);
                                    myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                                    myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                                    myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                                    myf.SetAttribute("AUTHOR", " ");
                                    myf.SetAttribute("TITLE", " ");
                                    myf.SetAttribute("COMMENTS", getFileComments(myfileversion.Comments, child.FullName));
                                    myf.SetAttribute("THUMBNAIL", getFileThumbnail(child.FullName));
                                    myf.SetAttribute("ARTISTS", " ");
                                    myf.SetAttribute("ALBUMTITLE", " ");
                                    myf.SetAttribute("TRACKNUMBER", " ");
                                    myf.SetAttribute("PAGES", " ");
                                    myf.SetAttribute("COPYRIGHT", myfileversion.LegalCopyright);
                                    myf.SetAttribute("GENRE", " ");
                                    myf.SetAttribute("DURATION", " ");
                                    myf.SetAttribute("BITRATE", " ");
                                    myf.SetAttribute("DIMENSIONS", " ");
                                    myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                                    myf.SetAttribute("AUDIOSAMPLERATE", " ");
                                    myf.SetAttribute("CHANNELS", " ");
                                    myf.SetAttribute("COMPANY", myfileversion.CompanyName);
                                    myf.SetAttribute("DESCRIPTION", myfileversion.FileDescription);
                                    myf.SetAttribute("FILEVERSION", myfileversion.FileVersion);
                                    myf.SetAttribute("PRODUCTNAME", myfileversion.ProductName);
                                    myf.SetAttribute("PRODUCTVERSION", myfileversion.ProductVersion);
                                    myf.SetAttribute("ICON", getFileIcon(child.FullName));
                                    myf.SetAttribute("SIZE", formatSize(child.Length));

                                    // Bytes are counted only for the files written on this branch.
                                    sz += child.Length;
                                    progressCurrentSize += child.Length;
                                    newchild.AppendChild(myf);
                                }
                            }
                            else
                            {
                                // No file filter is enabled.
                                System.Xml.XmlElement myf = fileDoc.CreateElement("FILE");
                                // No file filter applies here, so every non-excluded file is
                                // written, hidden and zero-byte ones included.
                                myf.SetAttribute("NAME", child.Name);
                                progressString = child.FullName;
                                myf.SetAttribute("TYPE", " ");
                                myf.SetAttribute("EXTENSION", child.Extension);
                                myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                                myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                                myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                                myf.SetAttribute("AUTHOR", " ");
                                myf.SetAttribute("TITLE", " ");
                                myf.SetAttribute("COMMENTS", getFileComments(myfileversion.Comments, child.FullName));
                                myf.SetAttribute("THUMBNAIL", getFileThumbnail(child.FullName));
                                myf.SetAttribute("ARTISTS", " ");
                                myf.SetAttribute("ALBUMTITLE", " ");
                                myf.SetAttribute("TRACKNUMBER", " ");
                                myf.SetAttribute("PAGES", " ");
                                myf.SetAttribute("COPYRIGHT", myfileversion.LegalCopyright);
                                myf.SetAttribute("GENRE", " ");
                                myf.SetAttribute("DURATION", " ");
                                myf.SetAttribute("BITRATE", " ");
                                myf.SetAttribute("DIMENSIONS", " ");
                                myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                                myf.SetAttribute("AUDIOSAMPLERATE", " ");
                                myf.SetAttribute("CHANNELS", " ");
                                myf.SetAttribute("COMPANY", myfileversion.CompanyName);
                                myf.SetAttribute("DESCRIPTION", myfileversion.FileDescription);
                                myf.SetAttribute("FILEVERSION", myfileversion.FileVersion);
                                myf.SetAttribute("PRODUCTNAME", myfileversion.ProductName);
                                myf.SetAttribute("PRODUCTVERSION", myfileversion.ProductVersion);
                                myf.SetAttribute("ICON", getFileIcon(child.FullName));
                                myf.SetAttribute("SIZE", formatSize(child.Length));

                                // The directory total grows by each written file's Length.
                                sz += child.Length;
                                progressCurrentSize += child.Length;
                                // The file joins this directory's element after its bytes are
                                // counted.
                                newchild.AppendChild(myf);
                            }
                        }
                        }
                        catch (Exception) { }
                    }
                }
                catch (Exception e) { }

                // Returns the bytes of the kept files beneath directoryName.
                return sz;

            }
            else
            {
                //this will just add like normal cause no list were set
                long sz = 0;
                // Fast path with neither list enabled. Every subfolder is written and walked, and
                // no filter flag is consulted. As on the other fast paths, one failure ends this
                // loop for the remaining subfolders.
                try
                {
                    // The listing behaves as on the other fast paths: a folder that cannot be
                    // listed throws at GetDirectories and leaves sz at 0 for the folder part.
                    DirectoryInfo mydirectoryinfo = new DirectoryInfo(directoryName);
                    DirectoryInfo[] children = mydirectoryinfo.GetDirectories();
                    // Subfolders are visited in array order, each fully walked before the next.
                    foreach (DirectoryInfo child in children)
                    {
                        // tempsize is fresh for each subfolder and receives only its returned
                        // total.
                        long tempsize = 0;
                        // Every subfolder gets an element before its recursion, with no name or
                        // attribute test.
                        System.Xml.XmlElement myf = fileDoc.CreateElement("FOLDER");
                        myf.SetAttribute("NAME", child.Name);
                        // progressString is overwritten by deeper entries during the recursion
                        // below.
                        progressString = child.FullName;
                        myf.SetAttribute("TYPE", "File Folder");
                        myf.SetAttribute("EXTENSION", " ");
                        myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                        myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                        // ATTRIBUTES holds the enum flag names from FileAttributes.ToString(), the
                        // same text the hidden tests search on the fast exclude path.
                        myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                        myf.SetAttribute("AUTHOR", " ");
                        myf.SetAttribute("TITLE", " ");
                        myf.SetAttribute("COMMENTS", " ");
                        // The thumbnail string is shared by all folders rather than computed per
                        // folder.
                        myf.SetAttribute("THUMBNAIL", FolderThumbString);
                        myf.SetAttribute("ARTISTS", " ");
                        myf.SetAttribute("ALBUMTITLE", " ");
                        myf.SetAttribute("TRACKNUMBER", " ");
                        myf.SetAttribute("PAGES", " ");
                        myf.SetAttribute("COPYRIGHT", " ");
                        myf.SetAttribute("GENRE", " ");
                        myf.SetAttribute("DURATION", " ");
                        myf.SetAttribute("BITRATE", " ");
                        myf.SetAttribute("DIMENSIONS", " ");
                        myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                        myf.SetAttribute("AUDIOSAMPLERATE", " ");
                        myf.SetAttribute("CHANNELS", " ");
                        myf.SetAttribute("COMPANY", " ");
                        myf.SetAttribute("DESCRIPTION", " ");
                        myf.SetAttribute("FILEVERSION", " ");
                        myf.SetAttribute("PRODUCTNAME", " ");
                        myf.SetAttribute("PRODUCTVERSION", " ");

                        // Subtree first, then SIZE from its total, then append.
                        tempsize += recurrentMergeDirectory(child.FullName, myf);
                        // Example: a subfolder whose files total 10,240 bytes adds 10,240 here and
                        // gets SIZE formatted from 10,240.
                        sz += tempsize;
                        myf.SetAttribute("SIZE", formatSize(tempsize));
                        // The append comes after SIZE, as everywhere else.
                        newchild.AppendChild(myf);
                    }
                }
                catch (Exception e) { }
                // A separate try, so files are still listed after a failure in the folder loop.
                try
                {
                    DirectoryInfo mydirectoryinfo = new DirectoryInfo(directoryName);
                    // If GetFiles throws, no file of this directory is written or counted, but the
                    // folder totals already in sz are kept.
                    FileInfo[] children = mydirectoryinfo.GetFiles();
                    foreach (FileInfo child in children)
                    {
                        // One failing file is skipped, as in the deep scan, and the loop goes on.
                        try
                        {
                        // Version info is read for every file inside the per-file try. If it
                        // throws, this file gets no element and its bytes are not counted, because
                        // the counts come later.
                        FileVersionInfo myfileversion = FileVersionInfo.GetVersionInfo(child.FullName);
                        // The FILE element is created for every file that got past the version
                        // read.
                        System.Xml.XmlElement myf = fileDoc.CreateElement("FILE");
                        myf.SetAttribute("NAME", child.Name);
                        // progressString moves to every file on this path.
                        progressString = child.FullName;
                        myf.SetAttribute("TYPE", " ");
                        // Extension keeps its leading dot, as on the other fast paths.
                        myf.SetAttribute("EXTENSION", child.Extension);
                        myf.SetAttribute("DATEMODIFIED", child.LastWriteTime.ToString());
                        myf.SetAttribute("DATECREATED", child.CreationTime.ToString());
                        myf.SetAttribute("ATTRIBUTES", child.Attributes.ToString());
                        myf.SetAttribute("AUTHOR", " ");
                        myf.SetAttribute("TITLE", " ");
                        myf.SetAttribute("COMMENTS", getFileComments(myfileversion.Comments, child.FullName));
                        myf.SetAttribute("THUMBNAIL", getFileThumbnail(child.FullName));
                        myf.SetAttribute("ARTISTS", " ");
                        myf.SetAttribute("ALBUMTITLE", " ");
                        myf.SetAttribute("TRACKNUMBER", " ");
                        myf.SetAttribute("PAGES", " ");
                        myf.SetAttribute("COPYRIGHT", myfileversion.LegalCopyright);
                        myf.SetAttribute("GENRE", " ");
                        myf.SetAttribute("DURATION", " ");
                        myf.SetAttribute("BITRATE", " ");
                        myf.SetAttribute("DIMENSIONS", " ");
                        myf.SetAttribute("AUDIOSAMPLESIZE", " ");
                        myf.SetAttribute("AUDIOSAMPLERATE", " ");
                        myf.SetAttribute("CHANNELS", " ");
                        // Company, description, product and version fields all come from the
                        // single FileVersionInfo read above.
                        myf.SetAttribute("COMPANY", myfileversion.CompanyName);
                        myf.SetAttribute("DESCRIPTION", myfileversion.FileDescription);
                        myf.SetAttribute("FILEVERSION", myfileversion.FileVersion);
                        myf.SetAttribute("PRODUCTNAME", myfileversion.ProductName);
                        myf.SetAttribute("PRODUCTVERSION", myfileversion.ProductVersion);
                        // ICON is read per file from its full path.
                        myf.SetAttribute("ICON", getFileIcon(child.FullName));
                        // The SIZE text and the byte total both come from child.Length, so a
                        // file's SIZE and the folder totals above it share one source.
                        myf.SetAttribute("SIZE", formatSize(child.Length));

                        // Every file's bytes count here, since nothing is filtered.
                        sz += child.Length;
                        // Progress grows by each file's Length, in step with sz.
                        progressCurrentSize += child.Length;

                        // The append is the final step for each file, so only fully built elements
                        // enter the tree.
                        newchild.AppendChild(myf);
                        }
                        catch (Exception) { }
                    }
                }
                catch (Exception e) { }

                // Returns the bytes of all files reached under directoryName.
                return sz;
            }
        }
            #endregion
        }
	}
}
