using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer
{
    /// <summary>
    /// Provides services relating to the designer container(s) in the application.
    /// </summary>
    public interface IDesignerContainerService
    {
        #region Event Handler
        /// <summary>
        /// Notification that a new designer container is being created.
        /// </summary>
        event EventHandler<DesignerContainerEventArgs> DesignerContainerCreating;

        /// <summary>
        /// Notification that a new designer container has been created.
        /// </summary>
        event EventHandler<DesignerContainerEventArgs> DesignerContainerCreated;

        /// <summary>
        /// Notification that a designer container has got disposed.
        /// </summary>
        event EventHandler<DesignerContainerEventArgs> DesignerContainerDisposed;

        /// <summary>
        /// Notification that a new designer container got Actiivated/focussed.
        /// </summary>
        event EventHandler<FocusedDesignerEventArgs> FocusedDesignerChanged;

        /// <summary>
        /// Notification that a designer container tag information updated.
        /// </summary>
        event EventHandler<DesignerContainerEventArgs> DesignerTagInfoChanged;
        #endregion Event Handler

        /// <summary>
        /// Gets or sets the currently focused designer in the application.
        /// </summary>
        IDesignerContainer FocusedDesigner { get; set; }

        /// <summary>
        /// Get Designer Containers collections
        /// </summary>
        IEnumerator<IDesignerContainer> DesignerContainers { get; }

        /// <summary>
        /// Test whether DesignerContainer is managed by service.
        /// </summary>
        /// <param name="designerId">Deisgner container id.</param>
        /// <returns>True if the container is managed by the service, false otherwise.</returns>
        bool HasDesignerContainer(Guid designerId);

        /// <summary>
        /// Returns the Designer container with the given designer id.
        /// </summary>
        /// <param name="designerId">Guid to identify the designer ontainer to retrieve.</param>
        /// <returns>Designer Container.</returns>
        IDesignerContainer GetDesignerContainer(Guid designerId);

        /// <summary>
        /// Create and return a designer container
        /// </summary>
        /// <param name="path">File path of the designer url that is to be loaded.</param>
        /// <param name="rootCanvas">Root Canvas.</param>
        /// <param name="mode">Mode.</param>
        /// <param name="isNew">New or Update.</param>
        /// <returns>Designer Container.</returns>
        IDesignerContainer Create(Uri path, Canvas rootCanvas, IDesignerMode mode, bool isNew);

        ///<summary>
        /// Create and return a child designer container within another designer (parent)container.
        /// </summary>
        /// <param name="parentDesignerId">Id of the parent designer container in which this designer container used to be created.</param>
        /// <param name="args">Other Arguments.</param>
        /// <returns></returns>
        IDesignerContainer CreateChildDesignerContainer(Guid parentDesignerId, ChildContainerCreationArgs args);

        /// <summary>
        /// Close the specified designer container
        /// </summary>
        /// <param name="container">Container</param>
        void Close(IDesignerContainer container);

        /// <summary>
        /// Raise updated event
        /// </summary>
        /// <param name="container">designer container</param>
        void RaiseDesignerSavingEvent(IDesignerContainer container);

        /// <summary>
        /// Import
        /// </summary>
        /// <param name="container">Container</param>
        /// <param name="rootCanvas">Canvas</param>
        /// <returns>Container</returns>
        IDesignerContainer Import(IDesignerContainer container, Canvas rootCanvas);

        /// <summary>
        /// Recent files manager
        /// </summary>
        IRecentFilesManager RecentFilesManager { get; }

        /// <summary>
        /// Allow module can set default mouse handler for Designer.
        /// </summary>
        /// <param name="handler">Designer's handler Type.</param>
        void SetMouseEventHandler(Type handler);

        /// <summary>
        /// Raise FocusedDesignerChanged event to update status
        /// </summary>
        void RiseFocunsChangedEvent();

        /// <summary>
        /// 情報を更新しViewに通知する
        /// </summary>
        /// <param name="container">IDesignerContainer</param>
        void OnTagInfoUpdated(IDesignerContainer container);

        /// <summary>
        /// デザイナボーダの設定を行います
        /// </summary>
        /// <param name="container">設定の対象となるデザイナ</param>
        /// <param name="borderBrush">ボーダの色情報</param>
        /// <param name="borderThickness">ボーダの太さ</param>
        void ApplyContainerBorder(IDesignerContainer container, System.Windows.Media.Brush borderBrush, double borderThickness);
    }
}
