/*
 * Pairs a brush setting with a list of brushes under a label. The label is private and is read or
 * written only through GetLabel and SetLabel. It stays null when the parameterless constructor is
 * used.
 */
using System.Drawing;
using System.Collections.Generic;
using GalroNix.WePaint;

namespace App.Documents.Settings {
    public class BrushGroup {
        public BrushPresetModels.BrushSetting Setting;
        public List<bq.Brush> Brushes = new List<bq.Brush>();
        private string _label;

        public BrushGroup() {
        }

        public BrushGroup(string name) {
            SetLabel(name);
        }

        public string GetLabel() {
            return _label;
        }

        public void SetLabel(string value) {
            _label = value;
        }
    }
}
