/*
 * Marker attribute that can be placed only on classes. It carries no data, so only its presence on
 * a class can be tested.
 */
using System;

namespace Welbetor.IA.iPCS.Platform.View.Graphic.Builder.Module.FindReplace
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ReplaceableInLinkedPartAttribute : Attribute
    {
        public ReplaceableInLinkedPartAttribute()
        {
        }
    }
}
