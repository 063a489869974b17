/*
 * A description attribute that stores a key and builds its text on each read from a localized
 * lookup, wrapped in a prefix and postfix.
 */
using System.ComponentModel;
using Ac.Mui;

namespace DraveBex.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions : DescriptionAttribute {
	private string _defaultValue;
	private string _postfix;
	private string _prefix;

	public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix)
		: base(displayNameKey) {
		_defaultValue = defaultValue;
		_prefix = prefix;
		_postfix = postfix;
	}

	/// <summary>
	/// Empty prefix and postfix leave Description as the bare lookup result.
	/// </summary>
	public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue)
		: this(displayNameKey, defaultValue, "", "") {
	}

	public override string Description {
		// DescriptionValue holds the key given to the base constructor; it is passed with
		// _defaultValue to Localization.GetString.
		get { return _prefix + Localization.GetString(DescriptionValue, _defaultValue) + _postfix; }
	}
}
