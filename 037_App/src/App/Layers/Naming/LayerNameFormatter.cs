/*
 * Builds layer names of the form prefix, number, suffix that do not clash with numbered names
 * already in a document. The pattern is split around its number placeholder, and every layer name
 * is stripped of that prefix and suffix. The largest integer left over sets the next number.
 */
using GalroNix.WePaint;
using System;

namespace App.Layers.Naming {
    public static class LayerNameFormatter {
        public static string FormatUniqueName(string layerPattern, Document document) {
            // The pattern must contain the placeholder; if IndexOf returns -1, Substring throws
            // ArgumentOutOfRangeException.
            int index = layerPattern.IndexOf(global::Strings.StringTable.LayerNumberPlaceholder());
            string pre = layerPattern.Substring(0, index);
            string post = layerPattern.Substring(index + global::Strings.StringTable.LayerNumberPlaceholder().Length);

            int num = 0;

            foreach (Layer layer in document.AllLayerElements) {
                string s = StripAffixes(layer.Name, pre, post);

                if (!string.IsNullOrEmpty(s)) {
                    int sn;

                    bool gotNumber = int.TryParse(s, out sn);

                    if (gotNumber) {
                        num = Math.Max(num, sn);
                    }
                }
            }

            // With no matching layers, num stays 0 and the first name gets 1. A leftover such as
            // "-2" parses as negative and never raises num above 0.
            num += 1;

            // string.Format fills the pattern's format items with num; the placeholder text itself
            // is not replaced.
            return string.Format(layerPattern, num);
        }

        /// <summary>
        /// Returns the text between pre and post, or null when name lacks either one; an empty pre
        /// or post is not checked. For example, pre "Layer " with an empty post turns "Layer 12"
        /// into "12".
        /// </summary>
        public static string StripAffixes(string name, string pre, string post) {
            int numStart = 0;
            int numEnd = 0;

            if (!string.IsNullOrEmpty(pre)) {
                if (!name.StartsWith(pre)) {
                    return null;
                }

                numStart = pre.Length;
            }

            if (!string.IsNullOrEmpty(post)) {
                if (!name.EndsWith(post)) {
                    return null;
                }

                numEnd = post.Length;
            }

            string result = name.Substring(numStart, name.Length - numEnd - numStart);

            return result;
        }
    }
}
