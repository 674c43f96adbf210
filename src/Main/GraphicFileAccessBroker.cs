/*
 * Keeps one open-file table and one accessor shared by every broker instance, so any broker sees
 * files opened through another. Callers Open a graphic file to register its handle under its Uri,
 * then Read, Write, Copy, roll back or Close it through that table. Rename and Delete work on
 * their own short-lived handles and never touch the table. A separate group of methods holds a
 * backup file open, registered under its own path, so that Rollback can copy it back over the main
 * file.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Controls;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common;
using Welbetor.IA.iPCS.Platform.View.Graphic.Common.Persistency.FileAccessor;
using Welbetor.IA.iPCS.Platform.View.Graphic.Common.Persistency;
using Welbetor.IA.iPCS.Platform.View.Graphic.Common.GrFileRevUpEngine.DataModel;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    /// <summary>
    /// グラフィックファイルへのアクセスを仲介するクラス
    /// </summary>
    public class GraphicFileAccessBroker
    {
        #region Private Fields
        /// <summary>
        /// Keyed by the Uri exactly as the caller passed it to Open, so later calls must use an
        /// equal Uri to find the entry.
        /// </summary>
        private static Dictionary<System.Uri, IFileObject> tableFileObject;
        private static IFileAccessor accessor;
        #endregion


        /// <summary>
        /// Only the first construction creates the table and the UI accessor; later instances reuse
        /// them unchanged.
        /// </summary>
        public GraphicFileAccessBroker()
        {
            if (tableFileObject == null)
            {
                tableFileObject = new Dictionary<System.Uri, IFileObject>();
                accessor = new FileAccessorCreatorFactory().GetFileAccessor(FileAccessorType.UI);
            }
        }

        /// <summary>
        /// ファイルオブジェクトを取得します。
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <returns>ファイルオブジェクト</returns>
        public IFileObject GetFileObject(System.Uri path)
        {
            // Unregistered paths raise ArgumentException rather than the dictionary's
            // KeyNotFoundException.
            if (!tableFileObject.ContainsKey(path))
            {
                throw new ArgumentException("That path does not exist in FileObjects Table. " + path.LocalPath, "path");
            }

            return tableFileObject[path];
        }

        public bool IsOpen(System.Uri path)
        {
            return tableFileObject.ContainsKey(path);
        }

        /// <summary>
        /// 指定されたファイルを開く。
        /// </summary>
        /// <param name="path">ファイル</param>
        public void Open(System.Uri path, bool isReadWrite)
        {
            Open(path, FileMode.Open, isReadWrite);
        }

        /// <summary>
        /// Throws if the path is already registered, so a file cannot be opened twice through this
        /// table.
        /// </summary>
        public void Open(System.Uri path, FileMode fileMode, bool isReadWrite)
        {
            if (IsOpen(path))
            {
                throw new ArgumentException("That Path already exists. : " + path.LocalPath, "path");
            }

            // The entry is added only after the accessor opens successfully, so a failed open
            // leaves no stale key behind.
            IFileObject fileObj = OpenGraphicFile(path, fileMode, isReadWrite);
            tableFileObject.Add(path, fileObj);
        }

        /// <summary>
        /// Maps the read-write flag to the access and share values handed to the accessor.
        /// </summary>
        private IFileObject OpenGraphicFile(System.Uri path, FileMode fileMode, bool isReadWrite)
        {
            FileAccess access;
            FileShare share;

            // A writer lets others read but not write while it holds the file.
            if (isReadWrite)
            {
                access = FileAccess.ReadWrite;
                share = FileShare.Read;
            }
            else
            {
                // A reader allows other readers and writers, so a read-only view can coexist with
                // one read-write holder.
                access = FileAccess.Read;
                share = FileShare.ReadWrite;
            }

            return accessor.Open(path.LocalPath, fileMode, access, share);
        }

        public System.Windows.Controls.Canvas Read(System.Uri path)
        {
            //
            // ReadオブジェクトをTableに持っていなければ、ArgumentExceptionを発生させる
            // ReadはOpenして後に行うので、Open時にしかStreamはセットされないので。
            //
            if (!IsOpen(path))
            {
                throw new ArgumentException("FileStream corresponding to that Path does not exist in a table", "path");
            }

            // ファイルを開く
            var fileObj = tableFileObject[path];
            // The ref call goes through a local copy, so the table entry is never reassigned; the
            // canvas is taken from the stored object.
            IFileObject tempFileObj = fileObj;
            accessor.Read(ref tempFileObj);

            return fileObj.MainCanvas;
        }

        /// <summary>
        /// 指定されたファイルに書き込む。
        /// </summary>
        /// <param name="path">ファイル</param>
        public void Write(System.Uri path, System.Windows.Controls.Canvas canvas)
        {
            Write(path, canvas, false);
        }

        /// <summary>
        /// Replaces the stored object's canvas with the given one before writing, so the entry
        /// keeps the last written canvas.
        /// </summary>
        public void Write(System.Uri path, System.Windows.Controls.Canvas canvas, bool withBackUp)
        {
            //
            // Write対象オブジェクトをTableに持っていなければ、ArgumentExceptionを発生させる
            // Writeはサーフェイスを保持するDesigner側から行うので、起動中の場合は必ずStreamがセットされている。
            //
            if (!IsOpen(path))
            {
                throw new ArgumentException("FileStream corresponding to that Path does not exist in a table", "path");
            }

            var fileObj = tableFileObject[path];
            fileObj.MainCanvas = canvas;

            // 書き込む
            accessor.Write(fileObj, withBackUp);
        }

        public void Write(System.Uri path, IDesignerSurface designer)
        {
            Write(path, designer, false);
        }

        public void Write(System.Uri path, IDesignerSurface designer, bool withBackUp)
        {
            if (!IsOpen(path))
            {
                throw new ArgumentException("FileStream corresponding to that Path does not exist in a table", "container");
            }

            // Extension services are told serialization has begun before the root canvas is
            // written.
            IEnumerator<IDesignerExtensionService> extenders = designer.ServiceManager.ExtentionServices;
            DesignerHelper.BeginSerialize(extenders);
            try
            {
                Write(path, designer.RootCanvas, withBackUp);
            }
            finally
            {
                // EndSerialize runs in the finally block, so the extensions are released even when
                // the write throws.
                DesignerHelper.EndSerialize(extenders);
            }
        }

        public void Close(System.Uri path)
        {
            Close(path, true);
        }

        /// <summary>
        /// An unregistered path returns quietly instead of throwing. The entry is removed from the
        /// table only after the accessor closes it, so a failing Close leaves it registered.
        /// </summary>
        public void Close(System.Uri path, bool isRemovedBackup)
        {
            //
            // Closeするオブジェクトを存在しない場合は、例外を発生させずにそのまま返す
            // DesignerContattionerService.Close時に保証できないケースが見られたので対応しました。
            //
            if (!IsOpen(path))
            {
                return;
            }
            var fileObj = tableFileObject[path];

            // 閉じる
            accessor.Close(fileObj);
            // With the single-argument Close this is always true, so the backup file is deleted
            // too.
            if (isRemovedBackup)
                DeleteBackUpFile(fileObj);

            //
            // Fileオブジェクトをテーブルから削除する。
            //
            tableFileObject.Remove(path);
        }

        /// <summary>
        /// Opens a separate read-write handle that is closed in finally even if the rename fails;
        /// any table entry for oldPath stays under its old key.
        /// </summary>
        public void Rename(System.Uri oldPath, System.Uri newPath)
        {
            IFileObject fileObj = null;

            try
            {
                fileObj = accessor.Open(oldPath.LocalPath, FileAccess.ReadWrite, FileShare.ReadWrite);
                accessor.Rename(fileObj, newPath.LocalPath);
            }
            finally
            {
                if (fileObj != null)
                {
                    accessor.Close(fileObj);
                }
            }
        }

        /// <summary>
        /// Same open, act and close pattern as Rename; a registered entry for the path is not
        /// removed.
        /// </summary>
        public void Delete(System.Uri path)
        {
            IFileObject fileObj = null;

            try
            {
                fileObj = accessor.Open(path.LocalPath, FileAccess.ReadWrite, FileShare.ReadWrite);
                accessor.Remove(fileObj);
            }
            finally
            {
                if (fileObj != null)
                {
                    accessor.Close(fileObj);
                }
            }
        }

        public void Copy(IDesignerContainer source, System.Uri target)
        {
            IDesignerSurface designer = source.Designer;
            IEnumerator<IDesignerExtensionService> extenders = designer.ServiceManager.ExtentionServices;

            DesignerHelper.BeginSerialize(extenders);
            // GetFileObject runs inside the try, so if the source is not open the
            // ArgumentException still triggers EndSerialize.
            try
            {
                // コピー
                accessor.Copy(GetFileObject(source.FilePath), Path.GetFullPath(target.LocalPath));
            }
            finally
            {
                DesignerHelper.EndSerialize(extenders);
            }
        }

        public void Import(System.Uri source, IFileObject target)
        {
            bool isXaml = false;
            string fileType = null;
            double refreshRate = 0;
            GraphicFileProperties.ScaleMode scalingMode = GraphicFileProperties.ScaleMode.NoScale;
            // The extension test ignores case, so ".XAML" and ".xaml" both take the preserving
            // branch.
            if (string.Equals(
                    Path.GetExtension(source.LocalPath), FileExtensions.XAML, StringComparison.OrdinalIgnoreCase)
                )
            {
                // Captures the target's current file type, refresh rate and scaling mode before
                // the import replaces its content.
                isXaml = true;
                System.Windows.DependencyObject root = target.MainCanvas;
                fileType = GraphicFileProperties.GetGraphicFileType(root);
                refreshRate = GraphicFileProperties.GetRefreshRate(root);
                scalingMode = GraphicFileProperties.GetScalingMode(root);
            }
            accessor.Import(Path.GetFullPath(source.LocalPath), target);
            // Writes the captured values onto the new MainCanvas, so a XAML import keeps the
            // target's settings; other formats keep whatever the import produced.
            if (isXaml)
            {
                System.Windows.DependencyObject root = target.MainCanvas;
                GraphicFileProperties.SetGraphicFileType(root, fileType);
                GraphicFileProperties.SetRefreshRate(root, refreshRate);
                GraphicFileProperties.SetScalingMode(root, scalingMode);
            }
        }

        /// <summary>
        /// 図形セレクタIDのリフレッシュ有無を取得します。
        /// </summary>
        public GrUpdateResult GetUpdateResult(System.Uri path)
        {
            //---------------------------------------------
            // 指定したファイルオブジェクトを実体にアクセス
            //---------------------------------------------
            var fileObj = tableFileObject[path];

            // Reached only for a registered path; the indexer above throws KeyNotFoundException
            // otherwise, unlike the ArgumentException used elsewhere.
            return fileObj.FileUpdateResult;
        }

        #region for Oepn/Closeしたくないため

        public void LockBackupFile(IDesignerContainer container)
        {
            LockBackupFile(container.FilePath);
        }

        /// <summary>
        /// The filePath must already be open, because the backup name is read from its entry.
        /// Calling this twice without unlocking makes the Add below throw for a duplicate key.
        /// </summary>
        public void LockBackupFile(System.Uri filePath)
        {
            // ファイル名から、Backupファイル（と思われるもの）を取得
            var parentFileObj = tableFileObject[filePath];
            // The backup name is made absolute, so lock, unlock and rollback all derive the same
            // Uri key.
            System.Uri backupFilePath = new System.Uri(Path.GetFullPath(parentFileObj.BackupFileName));

            // Backupファイルをオープン
            IFileObject fileObj = accessor.Open(backupFilePath.LocalPath, FileAccess.Read, FileShare.ReadWrite);

            // オープンしたBackupファイルを登録
            tableFileObject.Add(backupFilePath, fileObj);
        }

        public void UnLockBackupFile(IDesignerContainer container)
        {
            UnLockBackupFile(container.FilePath);
        }

        /// <summary>
        /// Does nothing if the backup is not registered. The entry is removed from the table before
        /// its handle is closed.
        /// </summary>
        public void UnLockBackupFile(System.Uri filePath)
        {
            // ファイル名から、Backupファイル（と思われるもの）を取得
            var parentFileObj = tableFileObject[filePath];
            System.Uri backupFilePath = new System.Uri(Path.GetFullPath(parentFileObj.BackupFileName));

            // 存在を確認
            if (tableFileObject.ContainsKey(backupFilePath))
            {
                // 存在していれば取得
                IFileObject fileObj = tableFileObject[backupFilePath];

                // テーブルから削除
                tableFileObject.Remove(backupFilePath);

                // 破棄
                accessor.Close(fileObj);
            }
        }

        /// <summary>
        /// Derives the backup path from the open entry the same way LockBackupFile does, so the
        /// backup must be locked or opened first.
        /// </summary>
        public void Rollback(IDesignerContainer container)
        {
            // 戻る先のBackup情報を確認するため、取得
            var parentFileObj = tableFileObject[container.FilePath];
            System.Uri backupFilePath = new System.Uri(Path.GetFullPath(parentFileObj.BackupFileName));

            Rollback(container.FilePath, container.Designer.RootCanvas, backupFilePath);
        }

        /// <summary>
        /// ロールバックを実施します
        /// </summary>
        /// <param name="filePath">置き換えたいファイルオブジェクト</param>
        /// <param name="rootCanvas">置き換えたい内容</param>
        /// <param name="backupPath">戻る先となるBackup情報</param>
        public void Rollback(System.Uri filePath, Canvas rootCanvas, System.Uri backupPath)
        {
            // 壊す対象となるファイルを取得
            IFileObject currentFileObj = tableFileObject[filePath];

            // 壊すファイルを解放
            accessor.Remove(currentFileObj);
            // The current entry must leave the table before Open below, because Open refuses a
            // path that is still registered.
            accessor.Close(currentFileObj);
            tableFileObject.Remove(filePath);

            // 戻る先となるBackup情報を取得
            IFileObject backupFileObj = tableFileObject[backupPath];
            // The backup entry stays registered after the rollback; only its content is read here.
            accessor.Read(ref backupFileObj);

            // 置き換えを実施
            accessor.Copy(backupFileObj, filePath.LocalPath);

            // 元のファイルを再オープンし、Canvasを置き換え
            Open(filePath, true);
            // The reopened file holds the backup's bytes on disk, but its in-memory canvas becomes
            // the caller's rootCanvas.
            GetFileObject(filePath).MainCanvas = rootCanvas;
        }

        /// <summary>
        /// ロールバックを実施します(ロックは一時掛け外しします)
        /// </summary>
        /// <param name="filePath">置き換えたいファイルオブジェクト</param>
        /// <param name="rootCanvas">置き換えたい内容</param>
        /// <param name="backupPath">戻る先となるBackup情報</param>
        public void RollbackWithoutLock(System.Uri filePath, Canvas rootCanvas, System.Uri backupPath)
        {
            // Registers both files read-write for the rollback and closes both in finally. Close
            // ignores paths that were never opened, so cleanup is safe to call even if the first
            // Open fails.
            try
            {
                // ファイルを開く
                Open(filePath, true);
                Open(backupPath, true);

                // ロールバックを実施
                Rollback(filePath, rootCanvas, backupPath);
            }
            finally
            {
                // The default Close also deletes the file's backup.
                Close(filePath);
                Close(backupPath);
            }
        }

        /// <summary>
        /// Any exception from the existence check or the delete is swallowed, so a Close never
        /// fails because of its backup file.
        /// </summary>
        private void DeleteBackUpFile(IFileObject fileObj)
        {
            try
            {
		// A missing backup is not an error.
		if (!File.Exists(fileObj.BackupFileName))
		{
			return;
		}

                Delete(new System.Uri(fileObj.BackupFileName));
            }
            catch { }
        }
        #endregion
    }
}
