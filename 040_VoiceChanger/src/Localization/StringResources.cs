namespace Localization
{
    /// <summary>
    /// The voice changer's names and texts that its views read by number: control and resource
    /// names, the view-model members they bind to, and the captions shown.
    /// </summary>
    internal static class StringResources
    {
        public static string GetString9() { return "Play list"; }
        public static string GetString14() { return "Add files"; }
        public static string GetString19() { return "toolStrip1"; }
        public static string GetString20() { return "Checked"; }
        public static string GetString21() { return "SkypeEnabled"; }
        public static string GetString22() { return "toolbarButton1.Image"; }
        public static string GetString23() { return "toolbarButton1"; }
        public static string GetString24() { return "Skype"; }
        public static string GetString25() { return "toolStripSeparator1"; }
        public static string GetString26() { return "CommandOpen"; }
        public static string GetString27() { return "spinUp.Image"; }
        public static string GetString28() { return "spinUp"; }
        public static string GetString29() { return "Open a file"; }
        public static string GetString30() { return "CommandRewind"; }
        public static string GetString31() { return "spinDown.Image"; }
        public static string GetString32() { return "spinDown"; }
        public static string GetString33() { return "Rewind"; }
        public static string GetString34() { return "CommandPlay"; }
        public static string GetString35() { return "sopranoize.Image"; }
        public static string GetString36() { return "sopranoize"; }
        public static string GetString37() { return "Play"; }
        public static string GetString38() { return "CommandPause"; }
        public static string GetString39() { return "freakInside.Image"; }
        public static string GetString40() { return "freakInside"; }
        public static string GetString41() { return "Pause"; }
        public static string GetString42() { return "CommandStop"; }
        public static string GetString43() { return "teen.Image"; }
        public static string GetString44() { return "teen"; }
        public static string GetString45() { return "Stop"; }
        public static string GetString46() { return "toolStripSeparator2"; }
        public static string GetString47() { return "CommandAddFiles"; }
        public static string GetString48() { return "townify.Image"; }
        public static string GetString49() { return "townify"; }
        public static string GetString50() { return "CommandRemove"; }
        public static string GetString51() { return "robotize.Image"; }
        public static string GetString52() { return "robotize"; }
        public static string GetString53() { return "Remove"; }
        public static string GetString54() { return "CommandMoveUp"; }
        public static string GetString55() { return "siri.Image"; }
        public static string GetString56() { return "siri"; }
        public static string GetString57() { return "Up"; }
        public static string GetString58() { return "CommandMoveDown"; }
        public static string GetString59() { return "replaySound.Image"; }
        public static string GetString60() { return "replaySound"; }
        public static string GetString61() { return "Down"; }
        public static string GetString62() { return "CommandPstn"; }
        public static string GetString63() { return "pstn.Image"; }
        public static string GetString64() { return "pstn"; }
        public static string GetString65() { return "PSTN"; }
        public static string GetString66() { return "statusBox"; }
        public static string GetString67() { return ""; }
        public static string GetString68() { return "CommandView"; }
        public static string GetString149() { return "applicationMenuDropDown"; }
        public static string GetString150() { return "ribbon"; }
        public static string GetString151() { return "mainTab"; }
        public static string GetString152() { return "mainTab"; }
        public static string GetString153() { return "Home"; }
        public static string GetString154() { return "ribbonGroup"; }
        public static string GetString155() { return "Call"; }
        public static string GetString156() { return "ribbonButton1"; }
        public static string GetString157() { return "Open"; }
        public static string GetString158() { return "ribbonButton2"; }
        public static string GetString159() { return "ribbonButton3"; }
        public static string GetString160() { return "ribbonButton4"; }
        public static string GetString161() { return "ribbonButton5"; }
        public static string GetString162() { return "Move up"; }
        public static string GetString163() { return "Move down"; }
        public static string GetString164() { return "Information"; }
        public static string GetString165() { return "infoHostItem"; }
        public static string GetString166() { return "infoPanel"; }
        public static string GetString167() { return "statusStrip"; }
        public static string GetString168() { return "EffectEditorView"; }
    }
}
