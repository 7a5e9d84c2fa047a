namespace MultiPanleManager
{
    public enum LAN
    {
        CN,
        EN
    }

    /// <summary>
    /// The language of the user interface, Chinese until setLan changes it.
    /// </summary>
    public static class Language
    {
        private static LAN m_lan = LAN.CN;
        private static ILanguageResouce m_cnResource = new CN_Resource();
        private static ILanguageResouce m_enResource = new EN_Resource();

        public static void setLan(LAN lan)
        {
            m_lan = lan;
        }

        public static bool isEn()
        {
            return m_lan == LAN.EN;
        }

        public static ILanguageResouce getLanResource()
        {
            return isEn() ? m_enResource : m_cnResource;
        }
    }
}
