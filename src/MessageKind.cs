using System;

/// <summary>
///     Kinds of messages shown to the user.
/// </summary>
public enum MessageKind
{
    /// <summary>
    ///     The information
    /// </summary>
    INFO, /// <summary>
    ///     The warning
    /// </summary>
    WARNING, /// <summary>
    ///     The ok
    /// </summary>
    OK, /// <summary>
    ///     The logo
    /// </summary>
    Logo, /// <summary>
    ///     The progress
    /// </summary>
    Progress
}
