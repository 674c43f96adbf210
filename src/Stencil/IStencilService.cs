using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Common;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Stencil
{
    /// <summary>
    /// Enum PartsType
    /// </summary>
    public enum PartsType : int
    {
        /// <summary>
        /// Linked Parts
        /// </summary>
        LinkedParts = 0,
    };

    /// <summary>
    /// Interface IStencilService
    /// </summary>
    public interface IStencilService
    {
        /// <summary>
        /// Creates the new parts.
        /// </summary>
        /// <param name="infoStencil">The info stencil.</param>
        /// <param name="partsType">Type of the parts.</param>
        /// <param name="droppedComponents">The dropped components.</param>
        /// <returns></returns>
        IComponentInformationEx CreateNewParts(IStencilInformation infoStencil, PartsType partsType, List<UIElement> droppedComponents);

        /// <summary>
        /// Edits the parts.
        /// </summary>
        /// <param name="infoParts">The info parts.</param>
        void EditParts(IComponentInformationEx infoParts);

        /// <summary>
        /// Adds the parts.
        /// </summary>
        /// <param name="infoStencil">The info stencil.</param>
        void AddParts(IStencilInformation infoStencil);

        /// <summary>
        /// Update Icon in Parts Explorer
        /// </summary>
        /// <param name="partsPathList">Path to the parts in Parts Explorer.</param>
        void UpdatePartsIcon(IList<Uri> partsPathList);

        /// <summary>
        /// Renames the parts.
        /// </summary>
        /// <param name="oldPath">The old path.</param>
        /// <param name="newPath">The new path.</param>
        void RenameParts(string oldPath, string newPath);

        /// <summary>
        /// Deletes the parts.
        /// </summary>
        /// <param name="path">The path.</param>
        void DeleteParts(string path);

        /// <summary>
        /// Create a new stencil file
        /// </summary>
        void CreateStencil();

        /// <summary>
        /// Open the specified file.
        /// </summary>
        /// <param name="fileName">The file name.</param>
        void OpenStencil(string fileName);

        /// <summary>
        /// Open all stencil files in the specified directory
        /// </summary>
        /// <param name="direcotry">directory path</param>
        void OpenAllStencilsFromDir(string direcotry);

        /// <summary>
        /// Close the current stencil.
        /// </summary>
        /// <param name="infoStencil">The info stencil.</param>
        void CloseStencil(IStencilInformation infoStencil);

        /// <summary>
        /// Save the specified infoStencil.
        /// </summary>
        /// <param name="infoStencil">The info stencil.</param>
        /// <param name="isCancelled">True if the operation is cancelled.</param>
        void Save(IStencilInformation infoStencil, ref bool isCancelled);

        /// <summary>
        /// Save the specified infoStencil via providing the save as dialog.
        /// </summary>
        /// <param name="infoStencil">The info stencil.</param>
        /// <param name="isCancelled">True if the operation is cancelled.</param>
        void SaveAs(IStencilInformation infoStencil, ref bool isCancelled);

        /// <summary>
        /// Add parts.
        /// </summary>
        /// <param name="infoStencil">The selected folder.</param>
        /// <param name="infoComponent">Component information</param>
        void AddComponent(IStencilInformation infoStencil, IComponentInformationEx infoComponent);

        /// <summary>
        /// Add parts.
        /// </summary>
        /// <param name="infoStencil">The selected folder.</param>
        void AddActiveX(IStencilInformation infoStencil);

        /// <summary>
        /// Remove the selected item.
        /// </summary>
        /// <param name="infoComponent">Component information.</param>
        void RemoveComponent(IComponentInformationEx infoComponent);

        /// <summary>
        /// Copy the selected item.
        /// </summary>
        /// <param name="infoComponent">Component information.</param>
        void CopyComponent(IComponentInformationEx infoComponent);

        /// <summary>
        /// Move the selected item.
        /// </summary>
        /// <param name="infoComponent">Component information.</param>
        /// <param name="destination">Destination stencil</param>
        void CopyComponentTo(IComponentInformationEx infoComponent, IStencilInformation destination);

        /// <summary>
        /// Move the selected item.
        /// </summary>
        /// <param name="infoComponent">Component information.</param>
        void CutComponent(IComponentInformationEx infoComponent);

        /// <summary>
        /// Judges whether paste component is possible.
        /// </summary>
        /// <returns>true when Paste is possible.</returns>
        bool CanPaste();

        /// <summary>
        /// Paste the copied component or a cut-ed component.
        /// </summary>
        /// <param name="infoStencil">The selected folder.</param>
        void PasteComponent(IStencilInformation infoStencil);

        /// <summary>
        /// Gets or sets the default stencil folder.
        /// </summary>
        Uri DefaultStencilFolder { get; set; }

        /// <summary>
        /// Gets the stencil loader.
        /// </summary>
        IStencilLoader Loader { get; }

		/// <summary>
        /// If the service accepts to load Stencil outside to the default stencil folder.
        /// </summary>
        bool IsLimitedFolder{ get; set; }
    }
}
