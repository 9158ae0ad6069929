// Stand-in for the editor shell's Machine.Models.PostResources.TokenType (the shell's libraries are not here).
namespace Machine.Models.PostResources
{
    public enum TokenType
    {
        Double,
        String,
        State,
        Boolean,
        Integer,
    }
}
