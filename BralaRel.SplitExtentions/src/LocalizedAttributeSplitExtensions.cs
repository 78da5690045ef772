/*
 * Supplies a DescriptionAttribute whose text comes from a localization lookup of the stored key,
 * wrapped in an optional prefix and postfix.
 */
using System.ComponentModel;

namespace BralaRel.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions : DescriptionAttribute
{
    private string _defaultValue;
    private string _postfix;
    private string _prefix;

    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix) :
        base(displayNameKey)
    {
        _defaultValue = defaultValue;
        _prefix = prefix;
        _postfix = postfix;
    }

    /// <summary>
    /// Empty affixes leave the looked-up text unchanged.
    /// </summary>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey,
        defaultValue, "", "")
    {
    }

    /// <summary>
    /// DescriptionValue holds the key given to the base constructor; the lookup repeats on every
    /// read.
    /// </summary>
    public override string Description => _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) +
                                          _postfix;
}
