using System;
using System.Windows;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer
{
    /// <summary>
    /// Provides seamless access to designer action provides by hosting an external application (BES).
    /// 
    /// This interface will be used by 3Rd party host application that creats instance of this component.
    /// So the name and signature of all the functions exposed in this interface are completely 
    /// determined by the version on the host application.
    /// </summary>
    public interface IDesignerFacade
    {

        /// <summary>
        /// CanPasteUpdated
        /// </summary>
        event EventHandler<EventArgs> CanPasteUpdated;

        #region Command - Editing operations

        /// <summary>
        /// CanUndo
        /// </summary>
        bool CanUndo { get; }

        /// <summary>
        /// This API provides the client a way to request the undo operation for the given designer.
        /// The client can monitor CanUndoChanged event to decide when to call this function.
        /// </summary>
        void Undo();

        /// <summary>
        /// CanRedo
        /// </summary>
        bool CanRedo { get; }

        /// <summary>
        /// This API provides the client a way to request the redo operation for the given designer.
        /// The client can monitor CanRedoChanged event to decide when to call this function.
        /// </summary>
        void Redo();

        /// <summary>
        /// CanDelete
        /// </summary>
        bool CanDelete { get; }

        /// <summary>
        /// This API provides the client a way to request the delete operation for the given designer.
        /// </summary>
        void Delete();

        /// <summary>
        /// CanCopy
        /// </summary>
        bool CanCopy { get; }

        /// <summary>
        /// This API provides the client a way to request the copy operation for the given designer.
        /// </summary>
        void Copy();

        /// <summary>
        /// CanCut
        /// </summary>
        bool CanCut { get; }

        /// <summary>
        /// This API provides the client a way to request the cut operation for the given designer.
        /// </summary>
        void Cut();

        /// <summary>
        /// CanPaste
        /// </summary>
        bool CanPaste { get; }

        /// <summary>
        /// This API provides the client a way to request the paste operation for the given designer.
        /// </summary>
        void Paste();

        /// <summary>
        /// CanGroup
        /// </summary>
        bool CanGroup { get; }

        /// <summary>
        /// This API provides the client a way to request the group operation for the given designer.
        /// </summary>
        void Group();

        /// <summary>
        /// CanUnGroup
        /// </summary>
        bool CanUnGroup { get; }

        /// <summary>
        /// This API provides the client a way to request the ungroup operation for the given designer.
        /// </summary>
        void UnGroup();
        #endregion

        #region Command - Alignment operations

        /// <summary>
        /// CanUpdateZIndex
        /// </summary>
        bool CanUpdateZIndex { get; }

        /// <summary>
        /// This API provides the client a way to request ZIndex operation for selected items.
        /// </summary>
        void ExecuteZIndexOperation(ZIndexOptions operation);

        /// <summary>
        /// CanRotate
        /// </summary>
        bool CanRotate { get; }

        /// <summary>
        /// This API provides the client a way to request rotation operation for selected items.
        /// </summary>
        void Rotate(RotateOptions option);

        /// <summary>
        /// CanFlip
        /// </summary>
        bool CanFlip { get; }

        /// <summary>
        /// This API provides the client a way to request flip operation for selected items.
        /// </summary>
        void Flip(FlipOptions option);

        /// <summary>
        /// CanAlign
        /// </summary>
        bool CanAlign { get; }

        /// <summary>
        /// This API provides the client a way to request alignment operation for selected items.
        /// </summary>
        void Align(AlignmentOptions option);

        /// <summary>
        /// CanDistribute
        /// </summary>
        bool CanDistribute { get; }

        /// <summary>
        /// This API provides the client a way to request distribution operation for selected items.
        /// </summary>
        void Distribute(DistributionOptions option);
        #endregion

        #region Command - Property operations
        /// <summary>
        /// CanProperty
        /// </summary>
        bool CanProperty { get; }

        /// <summary>
        /// This API provides the client a way to request property operation for selected items.
        /// </summary>
        void Property();
        #endregion

        /// <summary>
        /// ViewableArea
        /// </summary>
        Rect ViewableArea { get; set; }

        /// <summary>
        /// CurrentSelectionArea
        /// </summary>
        Rect CurrentSelectionArea { get; }

        /// <summary>
        /// CanMoveCurrentSelection
        /// </summary>
        bool? CanMoveCurrentSelection { get; }

        /// <summary>
        /// Move Current Selection
        /// </summary>
        /// <param name="horizontalChange">Horizontal Change</param>
        /// <param name="verticalChange">Vertical Change</param>
        void MoveCurrentSelection(double horizontalChange, double verticalChange);

        /// <summary>
        /// CanReleaseLinkedPart
        /// </summary>
        bool CanReleaseLinkedPart { get; }

        /// <summary>
        /// Release Linked Part
        /// </summary>
        void ReleaseLinkedPart();

        /// <summary>
        /// Select All Parts
        /// </summary>
        void SelectAll();

        /// <summary>
        /// Deselect All Parts
        /// </summary>
        void DeSelectAll();
    }
}
