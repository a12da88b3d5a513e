/*
 * Marks a property with a ModelType and, through the second constructor, a default string. Both
 * values are fixed once the attribute is built.
 */
using NorlaDor.Alromex.Checkup2.Common;
using System;

namespace NorlaDor.Alromex.Checkup2.Business.Attribute
{
    /// <summary>
    /// Excel file과의 매핑을 위한 Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ModelTypeAttribute : System.Attribute
    {
        public ModelType ModelType { get; }
        /// <summary>
        /// Stays null when the one-argument constructor is used.
        /// </summary>
        public string DefaultValue { get; }

        public ModelTypeAttribute(ModelType modelType)
        {
            ModelType = modelType;
        }

        public ModelTypeAttribute(ModelType modelType, string defaultValue)
        {
            ModelType = modelType;
            DefaultValue = defaultValue;
        }
    }
}
