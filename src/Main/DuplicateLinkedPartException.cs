/*
 * Exception for a duplicate linked part, carrying the Uri of the duplicate path. Message builds
 * its text each time it is read. With a path, it is the localized duplicate-parts text, a line
 * break and the full local path. Without a path, it falls back to the base message.
 */
using System;
using System.IO;
using Welbetor.IA.iPCS.Platform.View.Graphic.Common.Exception;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    public class DuplicateLinkedPartException : GraphicSystemException
    {
        private Uri duplicatePath;

        public DuplicateLinkedPartException(Uri duplicatePath)
        {
            this.duplicatePath = duplicatePath;
        }

        public DuplicateLinkedPartException(Uri duplicatePath, Exception innerException)
            : base(null, innerException)
        {
            this.duplicatePath = duplicatePath;
        }

        public Uri DuplicatePath
        {
            get { return duplicatePath; }
        }

        public override string Message
        {
            get
            {
                string msg;
                if (duplicatePath != null)
                {
                    msg = Resource.Common.ExceptionMessage_DuplicateLinkedParts;
                    msg += Environment.NewLine;
                    // LocalPath applies to absolute Uris, and GetFullPath resolves a relative
                    // local path against the current directory.
                    msg += (Path.GetFullPath(duplicatePath.LocalPath));
                }
                else
                {
                    msg = base.Message;
                }
                return msg;
            }
        }
    }
}
