#pragma warning disable 1591

namespace AfterLife.Annotations
{
  /// <summary>
  /// Indicates the type of parameter verification for an assertion condition
  /// </summary>
  public enum AssertionConditionType
  {
    /// <summary>
    /// Indicates that the marked parameter should be evaluted to true
    /// </summary>
    IS_TRUE = 0,
    /// <summary>
    /// Indicates that the marked parameter should be evaluted to false
    /// </summary>
    IS_FALSE = 1,
    /// <summary>
    /// Indicates that the marked parameter should be evaluted to null value
    /// </summary>
    IS_NULL = 2,
    /// <summary>
    /// Indicates that the marked parameter should be evaluted to not null value
    /// </summary>
    IS_NOT_NULL = 3,
  }

  /// <summary>
  /// This is a flags enum. UpdatedContent also sets ModifyExistingContent, so its value is 6 (2 |
  /// 4).
  /// </summary>
  [System.Flags]
  public enum CollectionAccessType
  {
    /// <summary>Method does not use or modify content of the collection</summary>
    None = 0,
    /// <summary>Method only reads content of the collection</summary>
    Read = 1,
    /// <summary>Method can change content of the collection</summary>
    ModifyExistingContent = 2,
    /// <summary>Method can add new elements to the collection</summary>
    UpdatedContent = ModifyExistingContent | 4
  }

  [System.Flags]
  public enum ImplicitUseKindFlags {
    /// <summary>
    /// Default combines Access, Assign and InstantiatedWithFixedConstructorSignature, giving 7 (1 |
    /// 2 | 4). C# allows it to refer to members declared after it.
    /// </summary>
    Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
    /// <summary>Only entity marked with attribute considered used</summary>
    Access = 1,
    /// <summary>Indicates implicit assignment to a member</summary>
    Assign = 2,
    /// <summary>
    /// Indicates implicit instantiation of a type with fixed constructor signature.
    /// That means any unused constructor parameters won't be reported as such.
    /// </summary>
    InstantiatedWithFixedConstructorSignature = 4,
    /// <summary>Indicates implicit instantiation of a type</summary>
    InstantiatedNoFixedConstructorSignature = 8,
  }

  /// <summary>
  /// Specify what is considered to be used implicitly when marked
  /// </summary>
  [System.Flags]
  public enum ImplicitUseTargetFlags
  {
    /// <summary>
    /// Default equals Itself (1), and WithMembers combines Itself and Members into 3.
    /// </summary>
    Default = Itself,
    Itself = 1,
    /// <summary>Members of entity marked with attribute are considered used</summary>
    Members = 2,
    /// <summary>Entity marked with attribute and all its members considered used</summary>
    WithMembers = Itself | Members
  }

  #pragma warning restore 1591
}
