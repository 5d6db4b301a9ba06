/*
 * A markup extension that looks up a localized string by key, with an optional fallback. It then
 * appends a postfix and can upper-case the result.
 */
using Ac.Mui;
using System;
using System.Windows.Markup;

namespace ObbeTec.Wpf.Controls.Converters;

public class TranslateExtension : MarkupExtension
    {
        private string _key;
        private string _defaultValue;

        [ConstructorArgument("defaultValue")]
        public string DefaultValue
        {
            get => _defaultValue;
            set => _defaultValue = value;
        }

        private string _postfix = "";
        public TranslateExtension()
        {
        }
        public TranslateExtension(string key, string defaultValue)
        {
            _key = key;
            _defaultValue = defaultValue;
        }

        [ConstructorArgument("key")]
        public string Key
        {
            get => _key;
            set => _key = value;
        }

        [ConstructorArgument("postfix")]
        public string Postfix
        {
            get => _postfix;
            set => _postfix = value;
        }

        public bool ToUpper { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            // When DefaultValue is null, the one-argument lookup is used. Concatenation turns a
            // null lookup result, or a null postfix, into an empty string, so ToUpper never gets
            // null. For example, a lookup of "Save" with Postfix ":" and ToUpper true gives
            // "SAVE:".
            string result = (_defaultValue != null ? Localization.GetString(_key, _defaultValue) : Localization.GetString(_key)) + _postfix;

            if (ToUpper)
            {
                result = result.ToUpper();
            }

            return result;
        }
    }
