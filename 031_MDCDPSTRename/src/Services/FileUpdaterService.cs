/*
 * Renames post processor, control and machine files on disk, then rewrites the fixed-size UTF-16
 * filename entries stored inside the control and machine files so they name the new files.
 * ApplyFileUpdates runs the steps in a set order: rename the posts and their related files, then
 * the control file, then the machine file, then patch post names in the control file, the control
 * name in the machine file and the active post name in the machine file. Each patch step opens its
 * target under the renamed name when that name changed, so the renames must come first.
 * RenamePostProcessorFiles sets HasActivePostNameChange on the shared ChangeFiles object, and a
 * later step reads it. On any failed step the user may abort or carry on; RevertAllFiles restores
 * everything from a zip backup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Unity; using Unity.Resolution;
#region Version 14.3
using MD_CD_PST_Rename.Models;
using MD_CD_PST_Rename.Interfaces;
using StringsResources = MD_CD_PST_Rename.Resources.Strings.Strings;
using MD_CD_PST_Rename.Utilities;
#endregion Version 14.3

namespace MD_CD_PST_Rename.Services
{
    /// <summary>
    /// All results are reported as bool and problems go to the message box and the log, so public
    /// methods do not throw for the file errors they catch.
    /// </summary>
    public class FileUpdaterService :
        IFileUpdaterService
    {
        #region Version 14.3
        private readonly IMessageBoxService    messageBoxService;
        private readonly ILogReadWriteService  logReadWriteService;
        /// <summary>
        /// Used to resolve IPostTextFixUpService and IZippingService only when they are needed, not
        /// at construction.
        /// </summary>
        private readonly IUnityContainer       container;
        /// <summary>
        /// Read once in the constructor; every entry is trimmed, non-empty and starts with "."; the
        /// list is empty when the XML file is missing or cannot be parsed.
        /// </summary>
        private readonly IEnumerable<string>   additionalPostFileRelatedExtensions;
        /// <summary>
        /// Walked only by the control-file text fixup in ApplyFileUpdates, separately from
        /// changeFiles.PostFilesList.
        /// </summary>
        private readonly IEnumerable<PostFileEntry> postProcessors;

        public FileUpdaterService(
            IMessageBoxService    messageBoxService,
            IUnityContainer       container,
            ILogReadWriteService  logReadWriteService,
            IEnumerable<PostFileEntry> postProcessors)
        {
            this.messageBoxService = messageBoxService;
            this.container         = container;
            this.postProcessors    = postProcessors;
            this.logReadWriteService = logReadWriteService;

            // Edits to the extensions XML take effect only for instances created after the edit.
            this.additionalPostFileRelatedExtensions = GetAdditionalPostFileRelatedExtensions(
                Path.Combine(NetHook.ChookFolder, "MD_CD_PST Extensions.xml"));
        }
        #endregion Version 14.3

        /// <summary>
        /// Reads the entry at fileData.FilePos, maps a cut-off control extension back to the full
        /// one, turns the tokenized path into an absolute one and requires it to equal
        /// fileData.File before writing fileData.UpdatedFile in tokenized form. Returns false and
        /// logs when the read, the match or the write fails; nothing is written unless the match
        /// succeeds.
        /// </summary>
        public bool UpdateFileEntry(string targetFile, FileData fileData)
        {
            bool result = false;

            long filePosition     = fileData.FilePos;
            int  dataLength       = fileData.EntryLength;
            string updatedFilename = fileData.UpdatedFile;

            //---Read the original bytes at the pointer position---
            string originalFilename = string.Empty;
            // originalFilename is filled through ref even when the read is rejected, so the error
            // message below can show what was found.
            if (ReadFileEntry(targetFile, fileData, ref originalFilename))
            {
                //---Compensate for a truncated control file extension---
                string origExt = Path.GetExtension(originalFilename);
                // The guard keeps Substring from running on the empty string Path.GetExtension
                // returns when there is no extension.
                if (!string.IsNullOrWhiteSpace(origExt))
                {
                    // Drops the last character of the extension before comparing, so an extension
                    // cut short in the fixed-size entry (".control-x" or ".contro" plus one stray
                    // char) is mapped back to ".welrivik-control". An extension of exactly one
                    // character leaves "." and never matches.
                    string strippedOrigExt = origExt.Substring(0, origExt.Length - 1);
                    if ((0 == string.Compare(strippedOrigExt, ".control-", StringComparison.OrdinalIgnoreCase)) ||
                        (0 == string.Compare(strippedOrigExt, ".contro",   StringComparison.OrdinalIgnoreCase)))
                        originalFilename = Path.ChangeExtension(
                            originalFilename, ".welrivik-control");
                }

                #region Version 10.0
                //---Convert the tokenized path to an absolute path---
                var path_wo_token = new StringBuilder(originalFilename, 260);
                try
                {
                    CHookInterop.TokenToPath(path_wo_token, path_wo_token.Capacity);
                }
                catch (Exception ex)
                {
                    // A conversion failure is only shown; the text goes on unconverted and the
                    // match check below decides whether to write.
                    messageBoxService.Show(ex.Message, StringsResources.TokenToPath);
                }

                // From here originalFilename is in absolute form, the same form as fileData.File
                // it is compared with.
                originalFilename = path_wo_token.ToString();
                #endregion Version 10.0

                //---Do a sanity check on the bytes read---
                if (CheckEntryMatch(originalFilename, fileData.File))
                {
                    #region Version 10.0
                    // The reverse direction: the new absolute name is converted to tokenized form
                    // so the stored entry matches the form that was read.
                    path_wo_token = new StringBuilder(updatedFilename, 260);
                    try
                    {
                        CHookInterop.PathToToken(path_wo_token, path_wo_token.Capacity);
                    }
                    catch (Exception ex)
                    {
                        messageBoxService.Show(ex.Message, StringsResources.TokenToPath);
                    }

                    updatedFilename = path_wo_token.ToString();
                    #endregion Version 10.0

                    //---Write the updated name to the data area---
                    result = WriteUpdatedFileEntry(
                        targetFile, originalFilename, updatedFilename, filePosition, dataLength);
                }
                else
                {
                    // The entry at this position does not hold the expected file, so the target
                    // file is left untouched.
                    string msg = string.Format(
                        StringsResources.MsgErrorReadCheckFailed, originalFilename, updatedFilename);
                    logReadWriteService.Write(msg, LogEntryType.Error);
                }
            }
            else
            {
                // Reached when the file could not be read or DoubleCheckEntry rejected the text
                // found there.
                string msg  = string.Format(StringsResources.MsgErrorReadCheckFailed, 
                                            originalFilename, updatedFilename);
                logReadWriteService.Write(msg, LogEntryType.Error);
            }

            return result;
        }

        /// <summary>
        /// Encodes newFilename as UTF-16 little-endian, zero-fills the whole entry and then writes
        /// the name at its start; oldFilename is not used. Example: with dataLength 520 a name of
        /// 260 characters (520 bytes) fits, while 261 characters (522 bytes) returns false before
        /// the file is opened.
        /// </summary>
        public bool WriteUpdatedFileEntry(
            string targetFile, string oldFilename, string newFilename, 
            long filePosition, int dataLength)
        {
            bool result = false;
            try
            {
                var encoding = Encoding.Unicode;
                byte[] data = encoding.GetBytes(newFilename);
                // The file is not opened on this path, so a too-long name leaves the entry
                // unchanged.
                if (data.Length > dataLength)
                    return result;

                // FileMode.Open requires the file to exist; the writer's encoding affects only
                // string writes, not the raw byte arrays written here.
                using (var bw = new BinaryWriter(File.Open(targetFile, FileMode.Open), encoding))
                {
                    //---Overwrite the data length first---
                    byte[] overwrite = new byte[dataLength];
                    bw.BaseStream.Seek(filePosition, SeekOrigin.Begin);
                    // Zeroing the full entry clears any tail of a longer old name, so a shorter
                    // new name is followed by nulls and ReadFileEntry stops at the first one.
                    bw.Write(overwrite);

                    bw.BaseStream.Seek(filePosition, SeekOrigin.Begin);
                    // UTF-16 takes 2 bytes per char; a name longer than dataLength/2 chars is
                    // refused above, so the write stays within the entry.
                    bw.Write(data);          // write the filename to the data position.

                    // If the name fills all dataLength bytes no null follows it, and a later read
                    // takes the whole entry.
                    result = true;
                }
            }
            catch (EndOfStreamException ex)
            {
                // Each failure is shown to the user and the method returns false.
                messageBoxService.ShowError(ex.Message);
            }
            catch (FileNotFoundException ex)
            {
                messageBoxService.ShowError(ex.Message);
            }
            catch (Exception ex)
            {
                messageBoxService.ShowError(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Reads EntryLength bytes at FilePos, decodes them as UTF-16, cuts at the first null
        /// character and accepts the result only if DoubleCheckEntry does.
        /// </summary>
        public bool ReadFileEntry(string targetFile, FileData data, ref string filename)
        {
            bool result = false;
            try
            {
                var encoding = Encoding.Unicode;
                // File.Open with only a mode opens for read and write without sharing, so a
                // read-only or locked target fails here and is shown as an error.
                using (var br = new BinaryReader(File.Open(targetFile, FileMode.Open)))
                {
                    long adjPos = data.FilePos;
                    br.BaseStream.Seek(adjPos, SeekOrigin.Begin);
                    // ReadBytes returns fewer bytes instead of throwing when the entry runs past
                    // the end of the file.
                    byte[] strBytes = br.ReadBytes(data.EntryLength);
                    filename        = encoding.GetString(strBytes);
                    int nulterm     = filename.IndexOf('\0');
                    // The test is > 0, so an entry that begins with a null keeps all its text;
                    // DoubleCheckEntry then rejects it because Trim does not remove '\0' and '\0'
                    // is not a letter.
                    if (nulterm > 0)
                        filename = filename.Substring(0, nulterm);

                    // The ref output keeps the decoded text even when this check fails.
                    result = DoubleCheckEntry(filename);
                }
            }
            catch (EndOfStreamException ex)
            {
                messageBoxService.ShowError(ex.Message);
            }
            catch (FileNotFoundException ex)
            {
                messageBoxService.ShowError(ex.Message);
            }
            catch (Exception ex)
            {
                messageBoxService.ShowError(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// Returns false for a missing file as well as for a writable one; argument and access
        /// errors are shown and also give false.
        /// </summary>
        public bool IsFileReadOnly(string filename)
        {
            bool isReadOnly = false;

            try
            {
                FileInfo info = new FileInfo(filename);
                // Refresh reloads the attributes so the answer reflects the file's state at this
                // moment.
                info.Refresh();
                if (info.Exists)
                    isReadOnly = info.IsReadOnly;
            }
            catch (ArgumentException ex)
            {
                messageBoxService.ShowError(ex.Message);
            }
            catch (UnauthorizedAccessException ex)
            {
                messageBoxService.ShowError(ex.Message);
            }


            return isReadOnly;
        }

        /// <summary>
        /// Every exception is swallowed and turned into false; true means only that setting the
        /// attribute did not throw.
        /// </summary>
        public bool SetFileReadOnlyAccess(string filename, bool setReadOnly)
        {
            bool result = false;
            try
            {
                var info      = new FileInfo(filename);
                info.IsReadOnly = setReadOnly;
                result          = true;
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        /// A missing file counts as deleted. A read-only file is made writable first; if that fails
        /// the error is logged and shown and false is returned.
        /// </summary>
        public bool DeleteFile(string filename)
        {
            if (!File.Exists(filename))
                return true;

            if (IsFileReadOnly(filename) && !SetFileReadOnlyAccess(filename, false))
            {
                string msg = StringsResources.ErrReadonlyLocked;
                this.logReadWriteService.Write(
                    $"{msg}\n{filename}", LogEntryType.Error);

                ShowDeleteFileErrorMessage($"{msg}\n{filename}");
                return false;
            }
            try
            {
                File.Delete(filename);
                // Success is judged by whether the file is still there after the call, not only by
                // the absence of an exception.
                return !(File.Exists(filename));
            }
            catch (IOException ex)
            {
                ShowDeleteFileErrorMessage($"{filename}\n{ex.Message}");
            }
            catch (UnauthorizedAccessException ex)
            {
                ShowDeleteFileErrorMessage($"{filename}\n{ex.Message}");
            }
            catch (Exception ex)
            {
                ShowDeleteFileErrorMessage($"{filename}\n{ex.Message}");
            }

            return false;
        }

        /// <summary>
        /// When newName exists the user is asked to overwrite; No returns false, Yes deletes the
        /// existing target first. Then the file is copied or moved depending on
        /// copyInsteadOfRename, and any exception is shown and gives false.
        /// </summary>
        public bool RenameFile(string oldName, string newName, bool copyInsteadOfRename)
        {
            bool   result = false;
            bool   restoreReadonly = false;

            if (File.Exists(newName))
            {
                string action = copyInsteadOfRename ? StringsResources.MsgCannotcopy
                                                    : StringsResources.MsgCannotrename;
                string msg    = $"{action}\n{oldName}\n{StringsResources.MsgTo}\n" +
                                $"{newName}\n{StringsResources.Overwrite}";
                var answer    = messageBoxService.Show(msg, StringsResources.MsgAlreadyexists, 
                                     System.Windows.MessageBoxButton.YesNo, 
                                     System.Windows.MessageBoxImage.Question);
                if (answer != System.Windows.MessageBoxResult.Yes)
                    return false;
                else
                {
                    // Deletion must succeed because File.Copy and File.Move below do not overwrite
                    // an existing target.
                    if (!DeleteFile(newName))
                        return false;
                    restoreReadonly = IsFileReadOnly(newName);
                    if (restoreReadonly)
                        if (!SetFileReadOnlyAccess(newName, false))
                        {
                            this.logReadWriteService.Write(
                                $"{StringsResources.ErrReadonlyLocked}\n{newName}", 
                                LogEntryType.Error);
                            return false;
                        }
                }
            }

            try
            {
                // With copying the old file stays in place; with moving it is gone after success.
                if (copyInsteadOfRename)
                    File.Copy(oldName, newName);
                else
                    File.Move(oldName, newName);
                result = true;
                if (restoreReadonly)
                    SetFileReadOnlyAccess(newName, true);
            }
            catch (IOException ex)
            {
                ShowRenameFileErrorMessage(ex.Message, copyInsteadOfRename);
            }
            catch (UnauthorizedAccessException ex)
            {
                ShowRenameFileErrorMessage(ex.Message, copyInsteadOfRename);
            }
            catch (Exception ex)
            {
                ShowRenameFileErrorMessage(ex.Message, copyInsteadOfRename);
            }

            return result;
        }

        /// <summary>
        /// Each step runs only when its change flag is set and is tried at most once. On failure it
        /// is logged, and the user chooses to abort (return false) or continue with the next step,
        /// so a true result can follow a skipped failure.
        /// </summary>
        public bool ApplyFileUpdates(ChangeFiles changeFiles)
        {
            #region --- Post-binary file ---
            // The inner if is the body of the outer one, so the failure handling runs only when
            // post name changes exist.
            if (changeFiles.HasPostNameChanges)
            if (!RenamePostProcessorFiles(changeFiles))
            {
                LogApplyFileUpdatesMessage(nameof(RenamePostProcessorFiles), false);
                // AskUserAbort returning true means the user chose to stop; the abort is logged as
                // information before returning.
                if (messageBoxService.AskUserAbort(
                    StringsResources.MsgErrorProcessingPst))
                {
                    logReadWriteService.Write(
                        StringsResources.MsgErrorAbortedProcessingPst, 
                        LogEntryType.Information);
                    return false;
                }
            }
            #endregion Post-binary file

            #region --- Control file ---
            if (changeFiles.HasControlNameChange)
            if (!RenameControlFile(changeFiles))
            {
                LogApplyFileUpdatesMessage(nameof(RenameControlFile), false);
                if (messageBoxService.AskUserAbort(
                    StringsResources.MsgErrorProcessingCd))
                {
                    logReadWriteService.Write(
                        StringsResources.MsgErrorAbortedProcessingCd, 
                        LogEntryType.Information);
                    return false;
                }
            }
            #endregion Control file

            #region --- Machine file ---
            if (changeFiles.HasMachineNameChange)
            if (!RenameMachineFile(changeFiles))
            {
                LogApplyFileUpdatesMessage(nameof(RenameMachineFile), false);
                if (messageBoxService.AskUserAbort(
                    StringsResources.MsgErrorProcessingMd))
                {
                    logReadWriteService.Write(
                        StringsResources.MsgErrorAbortedProcessingMd, 
                        LogEntryType.Information);
                    return false;
                }
            }
            #endregion Machine file

            #region --- All PSTs processed
            // Patching post names in the control file opens the control file under its new name
            // when it changed, so this must follow the renames above.
            if (changeFiles.HasPostNameChanges)
            if (!UpdatePostProcessorNameInControlFile(changeFiles)) // *** After rename PST(s) & Control file ***
            {
                LogApplyFileUpdatesMessage(nameof(UpdatePostProcessorNameInControlFile), false);
                if (messageBoxService.AskUserAbort(
                    StringsResources.MsgErrorProcessingCd))
                    return false;
            }
            #endregion All PSTs processed

            #region --- Update Control file name in Machine file ---
            // Opens the machine file under its new name when it changed, so the machine file
            // rename must already be done.
            if (changeFiles.HasControlNameChange)
            if (!UpdateControlNameInMachineFile(changeFiles)) // *** After rename Control file & Machine file ***
            {
                LogApplyFileUpdatesMessage(nameof(UpdateControlNameInMachineFile), false);
                if (messageBoxService.AskUserAbort(
                    StringsResources.MsgErrorProcessingMd))
                    return false;
            }
            #endregion Update Control file name in Machine file

            #region --- Modify machine file to use new post name ---
            // HasActivePostNameChange is set by RenamePostProcessorFiles when the active post is
            // renamed, so this step depends on that earlier one.
            if (changeFiles.HasActivePostNameChange)
            if (!UpdateActivePostProcessorNameInMachineFile(changeFiles))
            {
                LogApplyFileUpdatesMessage(nameof(UpdateActivePostProcessorNameInMachineFile), false);
                if (messageBoxService.AskUserAbort(
                    StringsResources.MsgErrorProcessingMd))
                    return false;
            }
            #endregion Modify machine file to use new post name

            #region Ver 14.3 --- After a successful update to a control file, a fixup
            // of control-post file references is needed by any associated post 
            // processor text files, this is only true for a Control file rename
            if (changeFiles.HasControlNameChange)
            {
                // Resolved here so the fixup service is created only when the control file name
                // changed.
                var fixUpService = container.Resolve<IPostTextFixUpService>();
                foreach (var postItem in this.postProcessors)
                {
                    // Uses the post's new name when it has one, else its current name, so the post
                    // text is edited in the file that exists now.
                    var postName    = string.IsNullOrEmpty(postItem.PostFileData.UpdatedFile) ?
                                      postItem.PostFileData.File : 
                                      postItem.PostFileData.UpdatedFile;

                    List<string> postTypeNames = new List<string>();

                    // A "CTRL_MT" post is fixed for both "CTRL_MT_MILL" and "CTRL_MT_LATHE"; any
                    // other type name is used as it is.
                    if (postItem.TypeNameCd == "CTRL_MT")
                    {
                        postTypeNames.Add("CTRL_MT_MILL");
                        postTypeNames.Add("CTRL_MT_LATHE");
                    }
                    else
                    {
                        postTypeNames.Add(postItem.TypeNameCd);
                    }

                    // Any stops at the first type name whose fixup returns 0, and that makes the
                    // whole method return false. Example: for a "CTRL_MT" post, if the mill fixup
                    // returns 1 the lathe fixup runs; if it then returns 0 the method stops with
                    // false.
                    if (postTypeNames.Any((pstTypeName) =>
                        fixUpService.FixPostTextReference(postName, pstTypeName, 
                        Path.GetFileNameWithoutExtension(changeFiles.ControlFile.File), 
                        Path.GetFileNameWithoutExtension(changeFiles.ControlFile.UpdatedFile)) == 0))
                    {
                        return false; // abort -- no need to continue
                    }
                }
            }
            #endregion Ver 14.3
            // Reached when every requested step succeeded or the user chose to continue past each
            // failure.
            return true; // all okay
        }

        /// <summary>
        /// Restores files from the zip backup, then shows and logs the outcome with matching text,
        /// icon and log type.
        /// </summary>
        public bool RevertAllFiles(string zipBackupFileName)
        {
            // create a new zip service with this object as a parameter to 
            // unzip the zip file to the same location, overwriting any existing files
            // with no prompt.
            var zipSvc = container.Resolve<IZippingService>(
                new ParameterOverride("fileUpdaterService", this));
            // ParameterOverride matches the zipping service's constructor parameter by its name
            // "fileUpdaterService", so renaming that parameter would stop this instance from being
            // passed in.
            bool result   = zipSvc.UnZipFiles(zipBackupFileName);

            // message the results of the revert
            string caption  = StringsResources.RevertFiles;
            string message  = result ? StringsResources.OriginalFilesRestored : 
                              StringsResources.ErrOriginalFilesRestore;
            var    msgBoxImg = result ? System.Windows.MessageBoxImage.Information : 
                                        System.Windows.MessageBoxImage.Error;
            messageBoxService.Show(message, caption, 
                                   System.Windows.MessageBoxButton.OK, msgBoxImg);

            // log revert
            LogEntryType logType = result ? LogEntryType.Information : LogEntryType.Error;
            // The log entry holds the caption, the outcome text and the backup path.
            string       logText = $"\n{caption} - {message}\n> {zipBackupFileName}";
            logReadWriteService.Write(logText, logType);

            return result;
        }

        #region Version 11.4
        /// <summary>
        /// Collects the text of every Extension element under any PostRelatedFiles element below
        /// the root. Descendants leaves out the element itself, so a root named PostRelatedFiles is
        /// not matched. Example: " psb " becomes ".psb", ".mcbpost" stays as it is, and a blank
        /// value is dropped.
        /// </summary>
        private static IEnumerable<string> GetAdditionalPostFileRelatedExtensions(string filename)
        {
            var listOfExts = new List<string>();

            if (File.Exists(filename))
            {
                try
                {
                    XElement document =
                    XElement.Load(filename);
                    List<string> extensions =
                       (from e1 in document.Descendants("PostRelatedFiles").Descendants("Extension")
                        select e1.Value).ToList();

                    // If this is an empty list or has no content, then return the empty list
                    if (extensions.Any())
                    {
                        // Each value is trimmed, blanks are dropped and a leading "." is added
                        // when absent.
                        listOfExts.AddRange(
                            from e in extensions select e.Trim()
                            into tmp where tmp.Length > 0 
                            select tmp.StartsWith(".") ? tmp : $".{tmp}");
                    }
                }
                catch
                {
                }
            }

            // Returns an empty list when the file is missing or any error occurs while loading,
            // since the catch swallows it.
            return listOfExts;
        }
        #endregion Version 11.4

        /// <summary>
        /// Ordinal, case-insensitive equality without any path normalization, so "C:\A\..\b.pst"
        /// and "C:\b.pst" do not match.
        /// </summary>
        private static bool CheckEntryMatch(string str1, string str2)
        {
            return string.Compare(str1, str2, StringComparison.OrdinalIgnoreCase) == 0;
        }

        /// <summary>
        /// Accepts text that starts with "%MCAMDIR%" (case-sensitive) or with a drive letter
        /// followed by ":\" after trimming. Example: "C:\Posts\x.pst" and "%MCAMDIR%\x.pst" pass;
        /// "posts\x.pst" gives "os" from Substring and fails; empty or null fails.
        /// </summary>
        private static bool DoubleCheckEntry(string filename)
        {
            bool result = false;
            string tmpStr = (filename ?? string.Empty).Trim();
            if (!string.IsNullOrEmpty(tmpStr))
            {
                if (tmpStr.StartsWith("%MCAMDIR%"))
                    result = true;
                else
                if (char.IsLetter(tmpStr, 0))
                    if (tmpStr.Substring(1, 2) == ":\\")
                        result = true;
            }

            return result;
        }

        /// <summary>
        /// Produces, for example, "&lt;error text&gt; - &lt;apply updates text&gt;:
        /// RenameControlFile =&gt; False" when result is false, and the same line without the error
        /// prefix when it is true; both are logged as information.
        /// </summary>
        private void LogApplyFileUpdatesMessage(string funcName, bool result)
        {
            string action = StringsResources.ApplyUpdates;
            string msg = $"{(result ? string.Empty : StringsResources.ErrError + " - ")}{action}: {funcName} => {result}";
            this.logReadWriteService.Write(msg, LogEntryType.Information);
        }

        /// <summary>
        /// Shows the given text as an error box with the delete-file caption.
        /// </summary>
        private void ShowDeleteFileErrorMessage(string msg)
        {
            string caption = StringsResources.ErrDeleteFile;
            this.messageBoxService.Show(
                msg, 
                caption, 
                System.Windows.MessageBoxButton.OK,
                System.Windows.MessageBoxImage.Error);
        }

        /// <summary>
        /// Chooses the copy or move caption to match the operation that failed.
        /// </summary>
        private void ShowRenameFileErrorMessage(string msg, bool copyInsteadOfRename)
        {
            string caption = copyInsteadOfRename ? 
                StringsResources.ErrCopyingFile : StringsResources.ErrMovingFile; 
            this.messageBoxService.Show(
                msg, 
                caption, 
                System.Windows.MessageBoxButton.OK,
                System.Windows.MessageBoxImage.Error);
        }

        /// <summary>
        /// Renames every post in PostFilesList, logging old name, outcome and new name each time,
        /// and keeps going after a failure. Once any rename fails result stays false, so later
        /// posts are still renamed but their related files are not renamed and the active-post flag
        /// is not set from them.
        /// </summary>
        private bool RenamePostProcessorFiles(ChangeFiles changeFiles)
        {
            bool result = true;
            if (changeFiles.HasPostNameChanges)
            {
                logReadWriteService.Write($"\n--- {StringsResources.MsgProcessPstFile} ---", LogEntryType.Information);
                foreach (var f in changeFiles.PostFilesList)
                {
                    string oldName = f.PostFileData.File;
                    string newName = f.PostFileData.UpdatedFile;

                    #region Version 11.4
                    // ConfigData.PreserveOriginalFiles decides between copying and moving the post
                    // file.
                    bool status = RenameFile(oldName, newName, ConfigData.PreserveOriginalFiles);
                    #endregion Version 11.4

                    logReadWriteService.Write($"{StringsResources.OldName} {oldName}", LogEntryType.Information);
                    logReadWriteService.Write(
                        $"{(status ? StringsResources.MsgRenamedTo : StringsResources.MsgErrorRenamingPst)}",
                        LogEntryType.Information);
                    logReadWriteService.Write($"{StringsResources.NewName} {newName}", LogEntryType.Information);
                    if (!status)
                        result = false;
                    if (result)
                    {
                        // This flag is read later by ApplyFileUpdates to decide whether the
                        // machine file's active post entry is patched.
                        if (f.IsActivePost) changeFiles.HasActivePostNameChange = true;
                        // Each configured extension gives one possible related file next to the
                        // old post; extensions with no matching file are skipped.
                        foreach (string ext in this.additionalPostFileRelatedExtensions)
                            RenamePostProcessorRelatedFile(oldName, newName, ext);
                    }
                }
            }
            else
            {
                // Logged as an error, yet the method still returns true.
                logReadWriteService.Write(StringsResources.MsgNoPstFiles, LogEntryType.Error);
            }

            return result;
        }

        /// <summary>
        /// Returns true without touching the disk when the control name did not change; otherwise
        /// the result is that of RenameFile.
        /// </summary>
        private bool RenameControlFile(ChangeFiles changeFiles)
        {
            bool result = true;
            string oldName = changeFiles.ControlFile.File;
            logReadWriteService.Write($"\n--- {StringsResources.MsgProcessCdFile} ---", LogEntryType.Information);
            logReadWriteService.Write($"{StringsResources.OldName} {oldName}", LogEntryType.Information);
            if (changeFiles.HasControlNameChange)
            {
                string newName = changeFiles.ControlFile.UpdatedFile;
                #region Version 11.4
                result = RenameFile(oldName, newName, ConfigData.PreserveOriginalFiles);
                #endregion Version 11.4
                logReadWriteService.Write(
                    result ? StringsResources.MsgRenamedTo : StringsResources.MsgErrorProcessingCd, 
                             LogEntryType.Information);
                logReadWriteService.Write($"{StringsResources.NewName} {newName}", LogEntryType.Information);
            }
            else
                logReadWriteService.Write(StringsResources.MsgNoNameChange, LogEntryType.Information);

            return result;
        }

        /// <summary>
        /// Looks for a file with the old post's base name plus relExt in the old post's folder and
        /// renames it to the new post's base name with the same extension. Example: old
        /// "C:\P\Mill.pst", new "C:\P\Mill2.pst", ".psb" renames "C:\P\Mill.psb" to
        /// "C:\P\Mill2.psb". The new related file is always placed in the old post's folder.
        /// </summary>
        private void RenamePostProcessorRelatedFile(string oldName, string newName, string relExt)
        {
            string oldDirName = Path.GetDirectoryName(oldName);
            string oldRelName = Path.GetFileNameWithoutExtension(oldName);
            string oldPostExt = Path.GetExtension(oldName);
            // Without a folder or base name there is nothing to search for, so the call does
            // nothing.
            if (string.IsNullOrWhiteSpace(oldDirName) || string.IsNullOrWhiteSpace(oldRelName)) return;

            string checkRelExt = relExt.Trim();
            // Normalizes the extension again so a caller's raw value such as "psb" still forms a
            // file name.
            checkRelExt = checkRelExt.StartsWith(".") ? checkRelExt : $".{checkRelExt}";

            if (Directory.GetFiles(oldDirName, oldRelName + checkRelExt).Length != 0)
            {
                // this is the original related file folder and name.
                string oldRelFile = Path.Combine(oldDirName, oldRelName) + checkRelExt;

                string newRelName = Path.GetFileNameWithoutExtension(newName);// this is the new updated name
                if (string.IsNullOrWhiteSpace(newRelName)) return;

                // && binds tighter than ||, so two pairs are skipped: a .pst post with .mcbpost,
                // and a .mcpost post with .psb.
                if ((0 == String.Compare(oldPostExt, ".pst",
                                         StringComparison.OrdinalIgnoreCase)) &&
                    (0 == String.Compare(checkRelExt, ".mcbpost",
                                         StringComparison.OrdinalIgnoreCase)) ||
                    (0 == String.Compare(oldPostExt,  ".mcpost",
                                         StringComparison.OrdinalIgnoreCase)) &&
                    (0 == String.Compare(checkRelExt, ".psb",
                                         StringComparison.OrdinalIgnoreCase)))
                    return;

                string newRelFile = Path.Combine(oldDirName, newRelName) + checkRelExt;

                // The 1 or -1 only picks which log message is written; a failed related rename
                // does not change the post's result.
                int applyRelatedFileUpdateStatus = RenameFile(oldRelFile, newRelFile, ConfigData.PreserveOriginalFiles) ? 1 : -1;
                logReadWriteService.Write(
                    applyRelatedFileUpdateStatus == 1 ? StringsResources.MsgRenamedTo : StringsResources.MsgErrorRenamingPsb,
                    LogEntryType.Information);
                logReadWriteService.Write($"{StringsResources.OldName} {oldRelFile}", LogEntryType.Information);
                logReadWriteService.Write($"{StringsResources.NewName} {newRelFile}", LogEntryType.Information);
            }
        }

        /// <summary>
        /// Returns true without touching the disk when the machine name did not change; otherwise
        /// the result is that of RenameFile.
        /// </summary>
        private bool RenameMachineFile(ChangeFiles changeFiles)
        {
            bool result  = true;
            string oldName = changeFiles.MachineFile.File;
            logReadWriteService.Write($"\n--- {StringsResources.MsgProcessMdFile} ---", LogEntryType.Information);
            logReadWriteService.Write($"{StringsResources.OldName} {oldName}", LogEntryType.Information);
            if (changeFiles.HasMachineNameChange)
            {
                string newName = changeFiles.MachineFile.UpdatedFile;
                #region Version 11.4
                result = RenameFile(oldName, newName, ConfigData.PreserveOriginalFiles);
                #endregion Version 11.4
                logReadWriteService.Write(result ? StringsResources.MsgRenamedTo : StringsResources.MsgErrorProcessingMd, 
                                                   LogEntryType.Information);
                logReadWriteService.Write($"{StringsResources.NewName} {newName}", LogEntryType.Information);
            }
            else
                logReadWriteService.Write(StringsResources.MsgNoNameChange, LogEntryType.Information);

            return result;
        }

        /// <summary>
        /// Patches each post's entry in the control file, opened under its new name when it was
        /// renamed. A failed entry is logged and makes the result false, but the other posts are
        /// still tried.
        /// </summary>
        private bool UpdatePostProcessorNameInControlFile(ChangeFiles changeFiles)
        {
            bool result = true;
            if (changeFiles.HasPostNameChanges)
            {
                logReadWriteService.Write($"\n--- {StringsResources.MsgUpdatingPstRef} ---", LogEntryType.Information);

                string controlFilename = changeFiles.HasControlNameChange ? 
                                         changeFiles.ControlFile.UpdatedFile : changeFiles.ControlFile.File;

                logReadWriteService.Write($"{StringsResources.TargetFile} {controlFilename}", LogEntryType.Information);
                foreach (var f in changeFiles.PostFilesList)
                {
                    if (UpdateFileEntry(controlFilename, f.PostFileData))
                    {
                        logReadWriteService.Write($"{StringsResources.OldName} {f.PostFileData.File}", LogEntryType.Information);
                        logReadWriteService.Write($"{StringsResources.NewName} {f.PostFileData.UpdatedFile}", LogEntryType.Information);
                        logReadWriteService.Write($"{StringsResources.FileUpdated} => {true}", LogEntryType.Information);
                    }
                    else
                    {
                        logReadWriteService.Write(StringsResources.MsgErrorUpdatingPstRef2, LogEntryType.Error);
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Patches the single active post entry in the machine file, opened under its new name when
        /// it was renamed, using changeFiles.PostFile's position and length.
        /// </summary>
        private bool UpdateActivePostProcessorNameInMachineFile(ChangeFiles changeFiles)
        {
            bool result = true;

            if (changeFiles.HasActivePostNameChange)
            {
                logReadWriteService.Write($"\n--- {StringsResources.MsgUpdatingActivePstRef} ---", 
                                          LogEntryType.Information);

                string machineFile = changeFiles.HasMachineNameChange ?
                                     changeFiles.MachineFile.UpdatedFile : 
                                     changeFiles.MachineFile.File;

                logReadWriteService.Write($"{StringsResources.TargetFile} {machineFile}", LogEntryType.Information);
                logReadWriteService.Write($"{StringsResources.OldName} {Path.GetFileName(changeFiles.PostFile.File)}", 
                                          LogEntryType.Information);
                logReadWriteService.Write($"{StringsResources.NewName} {Path.GetFileName(changeFiles.PostFile.UpdatedFile)}", 
                                          LogEntryType.Information);
                result = UpdateFileEntry(machineFile, changeFiles.PostFile);
                if (result)
                    logReadWriteService.Write($"{StringsResources.FileUpdated} => {true}", LogEntryType.Information);
                else
                    logReadWriteService.Write(StringsResources.MsgErrorUpdatingActivePst, LogEntryType.Error);
            }
            return result;
        }

        /// <summary>
        /// Patches the control file's entry in the machine file, opened under its new name when it
        /// was renamed; returns true when the control name did not change.
        /// </summary>
        private bool UpdateControlNameInMachineFile(ChangeFiles changeFiles)
        {
            bool result         = true;
            if (changeFiles.HasControlNameChange)
            {
                logReadWriteService.Write($"\n--- {StringsResources.MsgUpdatingControlRef} ---", LogEntryType.Information);

                string machineFilename = changeFiles.HasMachineNameChange ? 
                                         changeFiles.MachineFile.UpdatedFile : changeFiles.MachineFile.File;

                logReadWriteService.Write($"{StringsResources.TargetFile} {machineFilename}", LogEntryType.Information);
                logReadWriteService.Write($"{StringsResources.OldName} {changeFiles.ControlFile.File}", LogEntryType.Information);
                logReadWriteService.Write($"{StringsResources.NewName} {changeFiles.ControlFile.UpdatedFile}", LogEntryType.Information);
                result = UpdateFileEntry(machineFilename, changeFiles.ControlFile);
                if (result)
                    logReadWriteService.Write($"{StringsResources.FileUpdated} => {true}", LogEntryType.Information);
                else
                    logReadWriteService.Write(StringsResources.MsgErrorUpdatingCdInMd, LogEntryType.Error);
            }
            return result;
        }
    }
}
