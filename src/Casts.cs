using System;
using System.Windows.Controls;
using Newtonsoft.Json.Linq;

namespace App
{
    internal static class ViewCast
    {
        internal static ConfirmWindow ToView(object target) => (ConfirmWindow)target;
    }

    internal static class ReportCast
    {
        internal static MessageWindow ToReport(object target) => (MessageWindow)target;
    }

    internal static class ImageCast
    {
        internal static Image ToImage(object target) => (Image)target;
    }

    internal static class LabelCast
    {
        internal static Label ToLabel(object target) => (Label)target;
    }

    internal static class TextBoxResolver
    {
        internal static TextBox c67eb9b8ad2b35db4760715dcc72c898b(object target) => (TextBox)target;
    }

    internal static class BorderCast
    {
        internal static Border ToBorder(object target) => (Border)target;
    }

    internal static class JObjectCast
    {
        internal static JObject ToJObject(JToken token) => (JObject)token;
    }

    internal static class UriFactory
    {
        internal static Uri c89a7f95596e317cfc7dba035c2c3f5d7(string uriString, UriKind uriKind) => new Uri(uriString, uriKind);
    }

    internal static class ValueCaster
    {
        // Same use as SequenceCopier.Copy: the callers clear the source before they walk the result.
        internal static T Cast<T>(System.Collections.IEnumerable source) => SequenceCopier.Copy<T>(source);
    }
}
