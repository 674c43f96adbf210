/*
 * Holds a linked part's descriptive data: name, original size, magnification, file format
 * revision, a Guid identifier, and creation and modification dates stored as strings in one fixed
 * format. A static set of property names decides what CanUpdateProperty allows: size, render
 * transform and its origin, and canvas position. The named constructor stamps both dates with the
 * current UTC time and assigns a new Guid. Clone copies every field through the private copy
 * constructor.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Controls;
using System.Windows;

using Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Designer;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Designer.Group
{
    public class LinkedPartInformation : IGroupInformation, ICloneable
    {

        #region Private Variables



        /// <summary>
        /// Used only as a set: each key maps to null and only key lookups are made. It is filled
        /// once in the static constructor.
        /// </summary>
        private static Hashtable ChangeableProperties =new Hashtable();

        private string name;
        private double originalWidth;
        private double originalHeight;
        private string created;
        private string modified;
        private Guid linkedPartId;
        private int revision;
        private double magnification;

        #endregion


        #region Public property

        /// <summary>
        /// Dates are stored as strings in this fixed format, written with the invariant culture so
        /// that the separators stay as given; a change here breaks reading dates already saved in
        /// the old format.
        /// </summary>
        static readonly string FORMAT_DATE = "dd/MM/yyyy HH:mm:ss";

        static LinkedPartInformation()
        {
            ChangeableProperties.Add(FrameworkElement.WidthProperty.Name, null);
            ChangeableProperties.Add(FrameworkElement.HeightProperty.Name, null);
            ChangeableProperties.Add(UIElement.RenderTransformOriginProperty.Name, null);
            ChangeableProperties.Add(UIElement.RenderTransformProperty.Name, null);
            // Canvas positions are stored under the literal strings "Canvas.Left" and
            // "Canvas.Top", so callers must pass exactly these forms. Hashtable's default string
            // comparison is case-sensitive.
            ChangeableProperties.Add("Canvas.Left", null);
            ChangeableProperties.Add("Canvas.Top", null);
        }

        readonly string English_Culture = "en-US";

        public string DisplayName
        {
            get
            {
                // Appends the name directly after the resource text with no separator. A null name
                // leaves the resource text alone.
                return Resource.Common.LinkedPartInfo_DisplayName + name;
            }
        }

        /// <summary>
        /// Chooses the culture for the lookup. Null or empty input, or a name the CultureInfo
        /// constructor rejects with ArgumentException, falls back to en-US. A valid name such as
        /// "fr-FR" reads the French resource, with the usual resource fallback if none exists.
        /// </summary>
        public string GetLocalisedDisplayName(string cultureInfo)
        {
            CultureInfo c;
            if (string.IsNullOrEmpty(cultureInfo))
            {
                c = new CultureInfo(English_Culture);
            }
            else
            {
                try
                {
                    c = new CultureInfo(cultureInfo);
                }
                catch (ArgumentException)
                {
                    c = new CultureInfo(English_Culture);
                }
            }
            return Resource.Common.ResourceManager.GetString("LinkedPartInfo_DisplayName", c) + this.name;
        }

        public bool CanUpdateProperty(string propertyName)
        {
            return ChangeableProperties.ContainsKey(propertyName);
        }

        public bool RequireRuntimeSerialization
        {
            get
            {
                return false;
            }
        }

        public static string DateFormat
        {
            get
            {
                return LinkedPartInformation.FORMAT_DATE;
            }
        }

        public static string GetCurrentDate()
        {
            // Takes UtcNow, so the stored string holds UTC time without any zone marker in the
            // text.
            return DateTime.UtcNow.ToString(FORMAT_DATE, CultureInfo.InvariantCulture);   // Convert to UTC time
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// LengthConverter lets XAML or a property grid supply the value as text with a unit, so
        /// "1in" becomes 96 device-independent pixels.
        /// </summary>
        [System.ComponentModel.TypeConverterAttribute(typeof(LengthConverter))]
        public double OriginalWidth
        {
            get
            {
                return originalWidth;
            }
            set
            {
                originalWidth = value;
            }
        }

        [System.ComponentModel.TypeConverterAttribute(typeof(LengthConverter))]
        public double OriginalHeight
        {
            get
            {
                return originalHeight;
            }
            set
            {
                originalHeight = value;
            }
        }

        public string CreationDateTime
        {
            get
            {
                return created;
            }
            set
            {
                created = value;
            }
        }

        public string LastModifiedDateTime
        {
            get
            {
                return modified;
            }
            set
            {
                modified = value;
            }
        }

        public Guid LinkedPartId
        {
            get
            {
                return linkedPartId;
            }
            set
            {
                linkedPartId = value;
            }
        }

        public double Magnification
        {
            get { return magnification; }
            set { magnification = value; }
        }

        /// <summary>
        /// Backed by the field named revision. Only the copy constructor sets it, so it stays 0
        /// until assigned.
        /// </summary>
        public int FileFormatRev
        {
            get { return revision; }
            set { revision = value; }
        }


        #endregion


        #region Constructor

        /// <summary>
        /// Leaves every field at its default: LinkedPartId is Guid.Empty, and sizes, magnification
        /// and revision are 0 until set.
        /// </summary>
        public LinkedPartInformation()
        {
        }

        public LinkedPartInformation(string name)
        {
            this.name = name;
            this.created = LinkedPartInformation.GetCurrentDate();
            // Modified starts equal to created, so a new part reports identical creation and
            // modification strings.
            this.modified = (string)this.created.Clone();
            this.linkedPartId = Guid.NewGuid();
        }

        /// <summary>
        /// Copy constructor for Clone; every field is copied, so a clone equals its original.
        /// Requires non-null name and dates, so an instance made by the parameterless constructor
        /// throws here.
        /// </summary>
        private LinkedPartInformation(LinkedPartInformation original)
        {
            this.name = (string)original.name.Clone();
            this.originalWidth = original.originalWidth;
            this.originalHeight = original.originalHeight;
            this.created = (string)original.created.Clone();
            this.modified = (string)original.modified.Clone();
            this.linkedPartId = original.linkedPartId; // Guid value type
            this.magnification = original.magnification;
            this.revision = original.revision;
        }

        #endregion


        #region Public Method

        public void UpdateModifiedDate(DateTime time)
        {
            // Formats the given time as it is, with no UTC conversion, unlike GetCurrentDate. A
            // local time passed here is stored without any mark showing it is local.
            this.modified = time.ToString(LinkedPartInformation.FORMAT_DATE, CultureInfo.InvariantCulture);
        }

        public void UpdateCreationDate(DateTime time)
        {
            this.created = time.ToString(LinkedPartInformation.FORMAT_DATE, CultureInfo.InvariantCulture);
        }


        #endregion

        #region ICloneable Members

        public object Clone()
        {
            return new LinkedPartInformation(this);
        }

        #endregion
    }
}
