/*
 * Exception for stencil file problems that records which file was involved. The path is stored as
 * given, null included, and is exposed read-only through FilePath. The message and inner exception
 * go to GraphicSystemException.
 */
using System;
using Welbetor.IA.iPCS.Platform.View.Graphic.Common.Exception;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Stencil
{
    /// <summary>
    ///　ステンシルファイルに対する例外を格納するクラスです。
    /// </summary>
    public class StencilFileException : GraphicSystemException
    {
        private string filePath;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="filePath"></param>
        public StencilFileException(string filePath) : base()
        {
            this.filePath = filePath;
        }

        public StencilFileException(string filePath, string msg)
            : base(msg)
        {
            this.filePath = filePath;
        }

        /// <summary>
        /// The inner exception is typed SystemException, so only exceptions derived from it can be
        /// wrapped through this constructor.
        /// </summary>
        public StencilFileException(string filePath, string msg, SystemException innerException)
            : base(msg, innerException)
        {
            this.filePath = filePath;
        }

        public string FilePath
        {
            get
            {
                return this.filePath;
            }
        }
    }
}
