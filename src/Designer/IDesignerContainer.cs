using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer
{
    #region Viewable Area Changed Event
    /// <summary>
    /// Event Handler for Viewable Area Changed event.
    /// </summary>
    /// <param name="sender">Event Sender.</param>
    /// <param name="args">Event Data.</param>
    public delegate void ViewableAreaEventHandler(object sender, FocusedDesignerEventArgs args);
    #endregion

    /// <summary>
    /// Designer Mode and Tag Information
    /// </summary>
    public interface IDesignerMode
    {
        /// <summary>
        /// Gets or sets whether the designer is read only.
        /// </summary>
        bool IsReadOnly { get; set; }
        /// <summary>
        /// Gets whether a part is being edited.
        /// </summary>
        bool IsEditingPart { get; }
        /// <summary>
        /// Gets or sets the tag information.
        /// </summary>
        object Tag { get; set; }
    }

    /// <summary>
    /// the container of designer component. Contain hole of designer componet.
    /// </summary>
    public interface IDesignerContainer
    {
        #region Event
        /// <summary>
        /// Viewable Area Change in Designer Surface.
        /// </summary>
        event ViewableAreaEventHandler ViewableAreaChanged;
        #endregion Event

        /// <summary>
        /// Parents Container.
        /// </summary>
        IDesignerContainerService Service { get; }

        /// <summary>
        /// Mode.
        /// </summary>
        IDesignerMode Mode { get; set; }

        /// <summary>
        /// Designer associated with this container.
        /// </summary>
        Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer.IDesignerSurface Designer { get; }

        /// <summary>
        /// GUID that identifies this container.
        /// </summary>
        Guid DesignerId { get; }

        /// <summary>
        /// Name of designer container.
        /// </summary>
        string DesignerName { get; }

        /// <summary>
        /// Instance of designer facade for seamless access with the hosting/loader application.
        /// </summary>
        IDesignerFacade Facade { get; }

        /// <summary>
        /// True when designer container and its designer surface have been loaded.
        /// </summary>
        bool IsContainerLoaded { get; }

        /// <summary>
        /// Is this designer with default name
        /// </summary>
        bool IsDefaultName { get; set; }

        /// <summary>
        /// Is this designer modified
        /// </summary>
        bool IsModified { get; set; }

        /// <summary>
        /// File path
        /// </summary>
        Uri FilePath { get; set; }

        /// <summary>
        /// Is non visual area visible or not
        /// </summary>
        bool IsNonVisualAreaVisible { get; set; }

        /// <summary>
        /// Update viewable area
        /// </summary>
        /// <param name="viewableArea">area to display in View side</param>
        void UpdateViewableArea(Rect viewableArea);
    }

    /// <summary>
    /// Contain the information that designer can link to other applications.
    /// </summary>
    public interface IDesignerContainerBroker : IDesignerExtensionService
    {
        /// <summary>
        /// Container of designer component.
        /// </summary>
        IDesignerContainer DesingerContainer { get; }
    }
}
