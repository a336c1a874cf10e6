/*
 * One language-pack row. Id is a double, so fractional keys such as 601.1 can be held alongside
 * the language, text type, control name, description and text.
 */
namespace BMSEnergyStorageStation
{
    /// <summary>
    /// 语言包中的一行
    /// </summary>
    public class TextLanguageEntity
    {
        public string LanguageName { get; set; }
        public double Id { get; set; }
        public string TextType { get; set; }
        public string ControlName { get; set; }
        public string Description { get; set; }
        public string Text { get; set; }
    }
}
