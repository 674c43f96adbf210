using System;
using System.Collections.Generic;
using Welbetor.IA.iPCS.Platform.View.Graphic.Common.Exception;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.Main
{
    /// <summary>
    /// Multi-valued property map for export and import; each property keeps its values in the order
    /// added.
    /// </summary>
    public class ExportImportProviderData
    {
        private Dictionary<string, List<string>> items;

        public ExportImportProviderData()
        {
            items = new Dictionary<string, List<string>>();
        }


        /// <summary>
        /// Get property count
        /// </summary>
        public int Count
        {
            get
            {
                return items.Keys.Count;
            }
        }

        /// <summary>
        /// Get a enumerator whicjh can enumerate all properties in data
        /// </summary>
        /// <returns></returns>
        public IEnumerator<string> GetPropertyEnumerator()
        {
            return items.Keys.GetEnumerator();
        }

        /// <summary>
        /// Add property and its value to data
        /// </summary>
        /// <param name="property">Property name</param>
        /// <param name="value">Value</param>
        public void Add(string property, string value)
        {
            Add(property, value, false);
        }


        /// <summary>
        /// Add property and its value to data 
        /// </summary>
        /// <param name="property">Property name</param>
        /// <param name="value">Value</param>
        /// <param name="isDuplicateAllowed">true if duplicate item supposed to be added</param>
        public void Add(string property, string value, bool isDuplicateAllowed)
        {
            if (string.IsNullOrEmpty(property) || value == null)
            {
                return;
            }

            List<string> values = null;

            if (items.TryGetValue(property, out values))
            {
                if (isDuplicateAllowed|| !values.Contains(value))
                {
                    values.Add(value);
                }
                items[property] = values;
            }
            else
            {
                values = new List<string>();
                values.Add(value);
                items[property] = values;
            }
        }


        /// <summary>
        /// Add property and value
        /// this method transfer value value to upper
        /// </summary>
        /// <param name="property">Property name</param>
        /// <param name="value">Value</param>
        public void AddUpperCaseValue(string property, string value)
        {
            if (value != null)
            {
                Add(property, value.ToUpper());
            }
        }


        /// <summary>
        /// Add property and value
        /// this method transfer value value to upper
        /// </summary>
        /// <param name="property">Property name</param>
        /// <param name="value">Value</param>
        /// <param name="isDuplicateAllowed">true if duplicate item supposed to be added</param>
        public void AddUpperCaseValue(string property, string value, bool isDuplicateAllowed)
        {
            if (value != null)
            {
                Add(property, value.ToUpper(), isDuplicateAllowed);
            }
        }

        /// <summary>
        /// Get value of specified property
        /// </summary>
        /// <param name="property">Property name</param>
        /// <returns>Value of property</returns>
        public List<string> GetValueOf(string property)
        {
            if (string.IsNullOrEmpty(property))
            {
                return null;
            }

            List<string> values = null;
            items.TryGetValue(property, out values);
            return values;
        }

        /// <summary>
        /// Return first value of specified property
        /// </summary>
        /// <param name="property">Property name</param>
        /// <returns>First value of specified property</returns>
        public string GetFirstValueOf(string property)
        {
            List<string> values = GetValueOf(property);
            if (values == null)
            {
                return null;
            }
            else
            {
                return values[0];
            }
        }


        /// <summary>
        /// Check whether value exists for property
        /// </summary>
        /// <param name="property">Rroperty name</param>
        /// <param name="value">Value</param>
        /// <returns>true if value of property specified exists</returns>
        public bool Contains(string property, string value)
        {
            if (string.IsNullOrEmpty(property) || value == null)
            {
                return false;
            }

            List<string> values = null;

            if (items.TryGetValue(property, out values) && values.Contains(value))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Remove value from property
        /// </summary>
        /// <param name="property">Property name</param>
        /// <param name="value">Value</param>
        /// <returns>true if value removed successfully</returns>
        public bool Remove(string property, string value)
        {
            if (string.IsNullOrEmpty(property) || value == null)
            {
                return false;
            }

            List<string> values = null;

            if (items.TryGetValue(property, out values))
            {
                bool ret = values.Remove(value);
                if (values.Count == 0)
                {
                    items.Remove(property);
                }
                return ret;
            }
            else
            {
                return false;
            }
        }


    }
}
