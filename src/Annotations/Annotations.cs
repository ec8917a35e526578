using System;

namespace AfterLife.Annotations
{
    /// <summary>
    /// Indicates that the value of the marked element could be null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
                    AttributeTargets.Delegate | AttributeTargets.Field | AttributeTargets.Event |
                    AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.GenericParameter)]
    public sealed class CanBeNullAttribute : Attribute
    {
        /// <summary>
        /// Nullability hints read by code analysis; they add no checks at runtime.
        /// </summary>
        public CanBeNullAttribute() { }
    }

    /// <summary>
    /// Indicates that the value of the marked element can never be null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
                    AttributeTargets.Delegate | AttributeTargets.Field | AttributeTargets.Event |
                    AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.GenericParameter)]
    public sealed class NotNullAttribute : Attribute
    {
        public NotNullAttribute() { }
    }

    /// <summary>
    /// Indicates that the items of the marked collection can never be null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
                    AttributeTargets.Delegate | AttributeTargets.Field)]
    public sealed class ItemNotNullAttribute : Attribute
    {
        public ItemNotNullAttribute() { }
    }

    /// <summary>
    /// Indicates that the items of the marked collection could be null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
                    AttributeTargets.Delegate | AttributeTargets.Field)]
    public sealed class ItemCanBeNullAttribute : Attribute
    {
        public ItemCanBeNullAttribute() { }
    }

    /// <summary>
    /// Indicates that the marked method builds a string from a format pattern and arguments.
    /// The named parameter holds the format string.
    /// </summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method |
                    AttributeTargets.Property | AttributeTargets.Delegate)]
    public sealed class StringFormatMethodAttribute : Attribute
    {
        /// <summary>
        /// formatParameterName names the parameter of the marked method that holds the format
        /// string, not the string itself.
        /// </summary>
        public StringFormatMethodAttribute([NotNull] string formatParameterName)
        {
            FormatParameterName = formatParameterName;
        }

        [NotNull]
        public string FormatParameterName { get; private set; }
    }

    /// <summary>
    /// Indicates that the marked string parameter holds the name of a parameter of the calling method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class InvokerParameterNameAttribute : Attribute
    {
        /// <summary>
        /// Put on a string parameter whose value must match a parameter name of the caller, so
        /// analysis can flag a misspelled name.
        /// </summary>
        public InvokerParameterNameAttribute() { }
    }

    /// <summary>
    /// Indicates that the marked method invokes PropertyChanged event. 
    /// When it's attributed as NotifyPropertyChangedInvocator, Resharper handles the event as property change invocator.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
        /// <summary>
        /// Without a name, the analysis takes the method's own parameter as carrying the changed
        /// property's name.
        /// </summary>
        public NotifyPropertyChangedInvocatorAttribute() { }

        /// <summary>
        /// parameterName names the method parameter that carries the changed property's name.
        /// </summary>
        public NotifyPropertyChangedInvocatorAttribute([NotNull] string parameterName)
        {
            ParameterName = parameterName;
        }

        [CanBeNull]
        public string ParameterName { get; private set; }
    }

    /// <summary>
    /// Indicates whether the marked element should be localized.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizationRequiredAttribute : Attribute
    {
        /// <summary>
        /// Marking an element with no argument means it requires localization.
        /// </summary>
        public LocalizationRequiredAttribute() : this(true) { }
        public LocalizationRequiredAttribute(bool required)
        {
            Required = required;
        }

        public bool Required { get; private set; }
    }

    /// <summary>
    /// Indicates that values of the marked type should not be compared with the equality operators.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class | AttributeTargets.Struct)]
    public sealed class CannotApplyEqualityOperatorAttribute : Attribute
    {
        /// <summary>
        /// For types whose instances should be compared by value through Equals, where == would
        /// compare references.
        /// </summary>
        public CannotApplyEqualityOperatorAttribute() { }
    }

    /// <summary>
    /// When applied to an attribute class, requires the types marked with that attribute
    /// to derive from the given base type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true), BaseTypeRequired(typeof(Attribute))]
    public sealed class BaseTypeRequiredAttribute : Attribute
    {
        /// <summary>
        /// Types marked with the attribute this one decorates must derive from baseType.
        /// </summary>
        public BaseTypeRequiredAttribute([NotNull] Type baseType)
        {
            BaseType = baseType;
        }

        [NotNull]
        public Type BaseType { get; private set; }
    }
}
