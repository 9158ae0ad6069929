/*
 * Lists the languages a code document can be tagged with; members have no explicit values, so each
 * number is its position from zero and shifts if members are inserted or reordered.
 */
namespace Editor.Models
{
    public enum LanguageKey
    {
        Assembly,
        Batch,
        Bookmark,
        CSharp,
        CSS,
        Debug,
        FindResults,
        GenericAPT,
        Heidenhain,
        HTML,
        INI,
        Java,
        JScript,
        LOG,
        LUA,
        MastercamVBScript,
        MSIL,
        MPNET,
        MP,
        NC,
        Pascal,
        Perl,
        PHP,
        PowerShell,
        Python,
        SQL,
        Text,
        VisualBasic,
        XAML,
        XML,
    }

}
