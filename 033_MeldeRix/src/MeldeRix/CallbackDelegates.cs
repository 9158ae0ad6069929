namespace MeldeRix
{
    // The four callback holders the native side keeps by handle (Module1.AllocHandle/SetTarget).
    // Nothing in the tree invokes them, so their delegates take no arguments; added like the
    // other *CallbackDelegates classes, which were defined nowhere for these four.
    internal class CallbackDelegates1
    {
        public CallbackDelegates1() {}

        public delegate void Managed();
    }

    internal class CallbackDelegates2
    {
        public CallbackDelegates2() {}

        public delegate void Managed();
    }

    internal class CallbackDelegates3
    {
        public CallbackDelegates3() {}

        public delegate void Managed();
    }

    internal class CallbackDelegates4
    {
        public CallbackDelegates4() {}

        public delegate void Managed();
    }
}
