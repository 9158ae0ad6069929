namespace CodeExpert.Shared.Resources.Strings {
    /// <summary>
    /// Texts shown to the user.
    /// </summary>
    public static class ApplicationStrings {
        public static string ModuleCodeExpertInterprocessInitializeException => "The interprocess service could not be started.";
    }
}
