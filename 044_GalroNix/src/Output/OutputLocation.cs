/*
 * Resolves the folder that output for a given input file is written to, which is either a fixed
 * folder or the input's own directory depending on Mode. CreateFromSettings fills Mode and
 * SpecifiedFolder from the saved application settings.
 */
using GalroNix.WeZipEasy.Domain;
using GalroNix.Abstractions;
using Localization;

namespace Output
{
    public class OutputLocation : IOutputPathProvider
    {
        public string OutputFolder;
        public OutputLocationMode Mode;
        public string SpecifiedFolder;
        /// <summary>
        /// 获取文件的路径
        /// </summary>
        public string GetOutputPath(string input)
        {
            string _output = StringTable.GetString172();
            // SpecifiedFolder mode returns the stored folder unchanged; SourceFolder and any other
            // value return the input's directory, so C:\in\a.txt gives C:\in.
            switch (this.Mode)
            {
                case OutputLocationMode.SpecifiedFolder:
                    _output = this.SpecifiedFolder;
                    break;
                case OutputLocationMode.SourceFolder:
                default:
                    _output = System.IO.Path.GetDirectoryName(input);
                    break;
            }
            return _output;
        }
        public static OutputLocation CreateFromSettings()
        {
            var _result = new OutputLocation();
            _result.SpecifiedFolder = GalroNix.WeZipEasy.Presentation.Properties.Settings.Default.OutputFolder;
            // The stored setting is cast straight to the enum, so a number outside its members
            // reaches the default branch of GetOutputPath.
            _result.Mode = (GalroNix.WeZipEasy.Domain.OutputLocationMode)GalroNix.WeZipEasy.Presentation.Properties.Settings.Default.OutputLocationMode;
            return _result;
        }
    }
}
