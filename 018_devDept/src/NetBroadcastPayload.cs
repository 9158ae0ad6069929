/*
 * Derives a 64-bit key from the assembly's identity and the metadata tokens of a group of nested
 * types, keeps it enciphered in memory, and declares plain settings classes for a viewer plus
 * helpers that reach resources through an embedded stream and a provider object.
 * AssemblyKeyProvider.ComputeKey checks its caller and returns the stored key if there is one.
 * Otherwise it hashes the public key token, the simple name and two token-derived integers, then
 * stores the result through TeaCipher. The Seed types call each other in a chain that ends in
 * token-only arithmetic. LookupHelper and LocalizedStrings go through ResourceStreams, which
 * creates one shared provider base under a lock and one stream per thread.
 */
#region using directives


using Type = System.Type;
using Assembly = System.Reflection.Assembly;
using StackTrace = System.Diagnostics.StackTrace;
using StackFrame = System.Diagnostics.StackFrame;
using MethodBase = System.Reflection.MethodBase;
using AssemblyName = System.Reflection.AssemblyName;
using List = System.Collections.Generic.List<byte>;
using Encoding = System.Text.Encoding;
using Stream = System.IO.Stream;

#endregion
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
#pragma warning disable 1591
/// <summary>
/// The key exists only inside cipher as two enciphered ints. A deciphered value of 0 means nothing
/// has been computed yet, so a key that hashed to 0 would be recomputed on every call.
/// </summary>
internal static class AssemblyKeyProvider
{
    #region Static members
    /// <summary>
    /// Created by the static initializer. Its constructor enciphers 0, so the first Decrypt inside
    /// ComputeKey yields 0 and starts the computation.
    /// </summary>
    private static TeaCipher cipher = new TeaCipher();
    /// <summary>
    /// NoInlining keeps ComputeKey as a stack frame of its own, which the frame index in
    /// IsCalledFromOwnAssembly counts on.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static long ComputeKey()
    {
        // Returns 0 for a caller from another assembly or a failed stack check. Because 0 is also
        // the not-yet-computed marker, the value alone does not show which case happened.
        if(Assembly.GetCallingAssembly() != typeof(AssemblyKeyProvider).Assembly || !IsCallerTrusted())
            return 0;
        // The lock on cipher keeps the read, compute and store steps together, so two threads
        // cannot interleave Decrypt and Encrypt on the shared low and high fields.
        lock(cipher)
        {
            long key = cipher.Decrypt();
            if(key != 0)
                return key;
            Assembly assembly = Assembly.GetExecutingAssembly();
            // List is the alias for List<byte>. It collects every byte fed to the hash, in order.
            List list = new List();
            AssemblyName name;
            try
            {
                // If GetName throws, the name is rebuilt by parsing the assembly's display name
                // instead.
                name = assembly.GetName();
            }
            catch
            {
                name = new AssemblyName(assembly.FullName);
            }
            var token = name.GetPublicKeyToken();
            // An empty token adds no bytes either way. Turning it into null lets the single null
            // check below cover both cases.
            if(token != null && token.Length == 0)
                token = null;
            if(token != null)
                list.AddRange(token);
            // Encoding.Unicode is UTF-16 little-endian, so each character adds two bytes; a name
            // "Ab" adds 65, 0, 98, 0.
            list.AddRange(Encoding.Unicode.GetBytes(name.Name));
            // record1 is this class's metadata token and record2 comes from the SeedA chain, so
            // anything that changes these type tokens changes the key.
            int record1 = GetToken(typeof(AssemblyKeyProvider));
            int record2 = SeedA.ComputeSeedA();
            // The eight bytes interleave the two ints in a fixed order: record1 byte 3, record2
            // byte 0, record1 byte 1, record2 byte 3, record1 byte 0, record2 byte 1, record1 byte
            // 2, record2 byte 2. Changing this order changes every key.
            list.Add((byte)(record1 >> 24));
            list.Add((byte)record2);
            list.Add((byte)(record1 >> 8));
            list.Add((byte)(record2 >> 24));
            list.Add((byte)record1);
            list.Add((byte)(record2>>8));
            list.Add((byte)(record1 >> 16));
            list.Add((byte)(record2>>16));
            int count = list.Count;
            ulong hash = 0;
            // Each byte is added, then mixed by a left shift of 20 and a right shift of 12. From 0
            // with byte 5, hash becomes 5, then 5242885, then 5242885 ^ 1280 = 5244165. Each entry
            // is zeroed once used.
            for(int x = 0; x != count; x++)
            {
                hash += (uint)list[x];
                hash += hash << 20;
                hash ^= hash >> 12;
                list[x] = (byte)0;
            }
            // A final three-step mix spreads the last bytes' influence across all 64 bits before
            // the constant XOR.
            hash += hash << 6;
            hash ^= hash >> 22;
            hash += hash << 30;
            key = (long)hash;
            key ^= 9002195392356806523;
            // Once the key is stored, later calls take the early return at the key != 0 check.
            cipher.Encrypt(key);
            return key;
        }
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool IsCallerTrusted()
    {
        if( !IsCalledFromOwnAssembly() )
            return false;
        return true;
    }
    /// <summary>
    /// Walks the stack and inspects frame 3. Frame 0 is this method, 1 is IsCallerTrusted, 2 is
    /// ComputeKey, Decrypt or Encrypt, and 3 is whoever called that method. NoInlining on each of
    /// these keeps the count stable.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static bool IsCalledFromOwnAssembly()
    {
        StackTrace trace = new StackTrace();
        // GetFrame returns null when the stack has fewer than four frames, and the null checks
        // below turn that into false.
        StackFrame frame = trace.GetFrame(3);
        MethodBase method = frame == null ? null : frame.GetMethod();
        Type declaringType = method == null ? null : method.DeclaringType;
        if( declaringType == typeof(System.RuntimeMethodHandle) )
            return false;
        if(declaringType == null)
            return false;
        // The check passes only when the frame's declaring type lives in this same assembly.
        if(declaringType.Assembly != typeof(AssemblyKeyProvider).Assembly)
            return false;
        return true;
    }
    /// <summary>
    /// A type's MetadataToken is fixed within one build of the assembly, so every Seed value is
    /// deterministic for that build.
    /// </summary>
    private static int GetToken(Type type)
    {
        return type.MetadataToken;
    }
    #endregion
    #region Nested type: TeaCipher
    /// <summary>
    /// Holds one 64-bit value as two enciphered 32-bit halves. It uses 32 rounds of an XTEA-style
    /// Feistel structure with a fixed key of four ints.
    /// </summary>
    private sealed class TeaCipher
    {
        /// <summary>
        /// low and high hold the enciphered halves and mean something only after Decrypt reverses
        /// them.
        /// </summary>
        private int low;
        private int high;
        #region Constructors
        internal TeaCipher()
        {
            Encrypt(0);
        }
        #endregion
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal long Decrypt()
        {
            // A caller from another assembly, or one that fails the stack check, gets 2918384
            // instead of the stored value.
            if(Assembly.GetCallingAssembly() != typeof(TeaCipher).Assembly)
                return 2918384;
            if( !IsCallerTrusted() )
                return 2918384;

            // The key words are filled out of order but match Encrypt's words; there keys[3] is
            // ~1044054163, which equals -1044054164.
            int[] keys = new int[4];
            keys[1] = -763087204;
            keys[3] = -1044054164;
            keys[0] = 1620072599;
            keys[2] = 129990136;
            int v0 = low;
            int v1 = high;
            int sum;
            int i;
            ulong result;
            int delta = unchecked((int)2654435769U);
            // Decryption starts where Encrypt's sum ends. 32 × 2654435769 wrapped to 32 bits is
            // 3337565984, and each round steps back by delta.
            sum = unchecked((int)3337565984U);
            for(int round = 0; round != 32; round++)
            {
                // In C#, + binds tighter than ^, so each update is (shift mix + v0) ^ (sum + key
                // word). v1 is undone before sum steps back and v0 after it, which reverses an
                // Encrypt round exactly.
                v1 -= ((v0 << 4) ^ (v0 >> 5)) + v0 ^ sum + keys[(sum >> 11) & 3];
                sum -= delta;
                v0 -= ((v1 << 4) ^ (v1 >> 5)) + v1 ^ sum + keys[sum & 3];
            }
            // The key words are cleared after use so the local array does not keep them.
            for(i = 0; i != 4; i++)
                keys[i] = 0;
            // v1 becomes the high 32 bits and v0 the low. Casting v0 through uint keeps its sign
            // bit from filling the high half.
            result = unchecked((ulong)v1 << 32);
            result |= (uint)v0;
            return (long)result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void Encrypt(long value)
        {
            if(Assembly.GetCallingAssembly() != typeof(TeaCipher).Assembly)
                return;
            if( !IsCallerTrusted() )
                return;

            int[] keys = new int[4];
            keys[1] = -763087204;
            keys[0] = 1620072599;
            keys[2] = 129990136;
            keys[3] = ~1044054163;
            int v0, v1, sum, i, round;
            int delta = unchecked((int)2654435769U);
            // The low 32 bits go to v0 and the high 32 bits to v1, the same halves Decrypt
            // rebuilds.
            v0 = (int)value;
            v1 = (int)(value >> 32);
            sum = 0;
            for(round = 0; round != 32; round++)
            {
                // Each round adds a keyed mix of v1 into v0 using word sum & 3, advances sum by
                // delta, then mixes v0 into v1 using word (sum >> 11) & 3.
                v0 += ((v1 << 4) ^ (v1 >> 5)) + v1 ^ sum + keys[sum & 3];
                sum += delta;
                v1 += ((v0 << 4) ^ (v0 >> 5)) + v0 ^ sum + keys[(sum >> 11) & 3];
            }
            for(i = 0; i != 4; i++)
                keys[i] = 0;
            low = v0;
            high = v1;
        }
    }
    #endregion
    #region Nested type: SeedA
    /// <summary>
    /// ComputeSeedA calls SeedD, which reaches SeedB, SeedF, SeedE and SeedC in turn. SeedC uses
    /// tokens only, so the chain ends without recursion.
    /// </summary>
    private sealed class SeedA
    {
        #region Constructors
        public SeedA()
        {
        }
        #endregion
        #region Internal static methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedA()
        {
            return HashMixer.Mix(HashMixer.Blend(GetToken(typeof(SeedE)), HashMixer.Mix(GetToken(typeof(SeedA)), GetToken(typeof(SeedB)))), SeedD.ComputeSeedD());
        }
        #endregion
    }
    #endregion
    #region Nested type: SeedB
    private sealed class SeedB
    {
        #region Constructors
        public SeedB()
        {
        }
        #endregion
        #region Internal static methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedB()
        {
            // Both SeedF and SeedE end in SeedC, so each SeedB call evaluates SeedC twice.
            return HashMixer.Blend(HashMixer.Blend(SeedF.ComputeSeedF(), HashMixer.Combine(GetToken(typeof(SeedB)), SeedE.ComputeSeedE())), GetToken(typeof(SeedD)));
        }
        #endregion
    }
    #endregion
    #region Nested type: SeedC
    private sealed class SeedC
    {
        #region Constructors
        public SeedC()
        {
        }
        #endregion
        #region Internal static methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedC()
        {
            // Built from type tokens alone, so it is the end point of every Seed chain.
            return HashMixer.Mix(GetToken(typeof(SeedC)), HashMixer.Combine(GetToken(typeof(SeedA)), HashMixer.Blend(GetToken(typeof(SeedE)), HashMixer.Mix(GetToken(typeof(SeedF)), HashMixer.Combine(GetToken(typeof(SeedB)), GetToken(typeof(SeedD)))))));
        }
        #endregion
    }
    #endregion
    #region Nested type: SeedD
    private sealed class SeedD
    {
        #region Constructors
        public SeedD()
        {
        }
        #endregion
        #region Internal static methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedD()
        {
            // Apart from tokens, SeedD's only input is SeedB's result.
            return HashMixer.Combine(GetToken(typeof(SeedD)), HashMixer.Mix(HashMixer.Blend(GetToken(typeof(SeedB)), GetToken(typeof(SeedA))), HashMixer.Mix(GetToken(typeof(SeedF)) ^ 147831905, SeedB.ComputeSeedB())));
        }
        #endregion
    }
    #endregion
    #region Nested type: SeedE
    private sealed class SeedE
    {
        #region Constructors
        public SeedE()
        {
        }
        #endregion
        #region Internal static methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedE()
        {
            return HashMixer.Combine(GetToken(typeof(SeedF)), GetToken(typeof(SeedC)) ^ HashMixer.Blend(GetToken(typeof(SeedE)), HashMixer.Mix(GetToken(typeof(SeedD)), SeedC.ComputeSeedC())));
        }
        #endregion
    }
    #endregion
    #region Nested type: HashMixer
    /// <summary>
    /// Combine XORs a with an offset b. Blend offsets both operands, then XORs them. Mix XORs a
    /// with an offset b and with a - b. For example, Combine(0, 181861724) is 0 ^ 0 = 0.
    /// </summary>
    private static class HashMixer
    {
        #region Internal methods
        internal static int Combine(int a, int b)
        {
            return a ^ (b - 181861724);
        }
        internal static int Blend(int a, int b)
        {
            return unchecked((a - 1933520537) ^ (b + 2071126998));
        }
        internal static int Mix(int a, int b)
        {
            // When a equals b, a - b is 0, so Mix(a, a) reduces to a ^ (a - 1022971491).
            return unchecked(a ^ ((b - 1022971491) ^ (a - b)));
        }
        #endregion
    }
    #endregion
    #region Nested type: SeedF
    private sealed class SeedF
    {
        #region Constructors
        public SeedF()
        {
        }
        #endregion
        #region Internal static methods
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ComputeSeedF()
        {
            // Reaches SeedC through SeedE before the constant offsets are applied.
            return HashMixer.Mix(HashMixer.Combine(SeedE.ComputeSeedE() ^ 527758446, GetToken(typeof(SeedC))), HashMixer.Blend(GetToken(typeof(SeedA)) ^ GetToken(typeof(SeedD)), 975557821));
        }
        #endregion
    }
    #endregion
}
#pragma warning disable 1591
/// <summary>
/// Declares no members of its own; everything comes from StyleBase.
/// </summary>
internal sealed class HistogramSettings : StyleBase
{
}
#pragma warning disable 1591
/// <summary>
/// Holds grid range values as strings that nothing here parses or checks. Plane stays null until it
/// is assigned.
/// </summary>
internal sealed class GridSettings : StyleBase
{
    private string autoSize;
    private string min;
    private string max;
    private string step;
    private PlaneSettings plane;
    
    #region Constructors
    public GridSettings() {}
    #endregion
    #region Public properties
    public string AutoSize
    {
        get
        {
            return autoSize;
        }
        set
        {
            autoSize = value;
        }
    }
    public string Min
    {
        get
        {
            return min;
        }
        set
        {
            min = value;
        }
    }
    public string Max
    {
        get
        {
            return max;
        }
        set
        {
            max = value;
        }
    }
    public string Step
    {
        get
        {
            return step;
        }
        set
        {
            step = value;
        }
    }
    public PlaneSettings Plane
    {
        get
        {
            return plane;
        }
        set
        {
            plane = value;
        }
    }
    #endregion
}
#pragma warning disable 1591
/// <summary>
/// Both methods get a provider and the current thread's resource stream from ResourceStreams, then
/// pass them, a string and an argument array to avk.
/// </summary>
internal static class LookupHelper
{
    public static string LookupString(string value) => (string)ResourceStreams.GetProvider().avk(ResourceStreams.GetResourceStream(), "%\\B5]S!obX", new object[] { value });
    public static bool TryValidateType(Type type, out Exception error)
    {
        // args[1] serves as the out slot. It starts null and is read back afterwards.
        object[] args = new object[2];
        args[0] = type;
        args[1] = null;
        InvokeTarget provider = ResourceStreams.GetProvider();
        Stream stream = ResourceStreams.GetResourceStream();
        try
        {
            return (bool)provider.avk(stream, "_4I3fS!obY", args);
        }
        finally
        {
            // Reading it in finally means error is assigned even when avk throws.
            error = (Exception)args[1];
        }
    }
}
#pragma warning disable 1591
/// <summary>
///   <para>A strongly-typed resource class, for looking up localized strings, etc.</para>
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
internal sealed class LocalizedStrings
{
    #region Static members
    private static global::System.Resources.ResourceManager resourceMan;
    private static global::System.Globalization.CultureInfo resourceCulture;
    #endregion
    #region Constructors
    internal LocalizedStrings()
    {
    }
    #endregion
    #region Internal static methods
    /// <summary>
    /// Builds the ResourceManager on first call, using the base name returned by
    /// ResourceLookup.byr, and reuses it afterwards.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        if(object.ReferenceEquals(resourceMan, null))
        {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceLookup.byr(-1955150388), typeof(LocalizedStrings).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    /// <summary>
    /// Returns null until SetResourceCulture has been called.
    /// </summary>
    internal static global::System.Globalization.CultureInfo GetResourceCulture()
    {
        return resourceCulture;
    }
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo culture)
    {
        resourceCulture = culture;
    }
    #endregion
}
#pragma warning disable 1591
internal sealed class SceneSettings : StyleBase
{
}
#pragma warning disable 1591
/// <summary>
/// Stores the origin and axes as unparsed strings, each null until set.
/// </summary>
internal sealed class PlaneSettings
{
    private string origin;
    private string axisX;
    private string axisY;
    
    #region Constructors
    public PlaneSettings() {}
    #endregion
    #region Public properties
    public string Origin
    {
        get
        {
            return origin;
        }
        set
        {
            origin = value;
        }
    }
    public string AxisX
    {
        get
        {
            return axisX;
        }
        set
        {
            axisX = value;
        }
    }
    public string AxisY
    {
        get
        {
            return axisY;
        }
        set
        {
            axisY = value;
        }
    }
    #endregion
}
#pragma warning disable 1591
/// <summary>
/// Items stays null until assigned, because the constructor creates no list.
/// </summary>
internal sealed class LegendSettings : StyleBase
{
    private List<SizeStyle> items;
    
    #region Constructors
    public LegendSettings() {}
    #endregion
    #region Public properties
    public List<SizeStyle> Items
    {
        get
        {
            return items;
        }
        set
        {
            items = value;
        }
    }
    #endregion
}
#pragma warning disable 1591
/// <summary>
/// Each property wraps a field with no default, so every list and nested setting is null until set.
/// </summary>
internal sealed class ViewerConfig
{
    private string displayMode;
    private ColorScheme background;
    private List<LabelStyle> originSymbols;
    private ArrowStyle coordinateSystemIcon;
    private HistogramSettings histogram;
    private ViewCubeColors viewCubeIcon;
    private List<GridSettings> grids;
    private List<ButtonGroup> toolBars;
    private List<LegendSettings> legends;
    private CameraParameters camera;
    private FeatureFlag rotate;
    private TextStyle scaleBar;
    
    #region Constructors
    public ViewerConfig() {}
    #endregion
    #region Public properties
    public string DisplayMode
    {
        get
        {
            return displayMode;
        }
        set
        {
            displayMode = value;
        }
    }
    public ColorScheme Background
    {
        get
        {
            return background;
        }
        set
        {
            background = value;
        }
    }
    public List<LabelStyle> OriginSymbols
    {
        get
        {
            return originSymbols;
        }
        set
        {
            originSymbols = value;
        }
    }
    public LabelStyle GetPrimaryOriginSymbol()
    {
        // Returns null when OriginSymbols is null. An empty list makes the indexer throw
        // ArgumentOutOfRangeException instead.
        return OriginSymbols?[0];
    }
    public ArrowStyle CoordinateSystemIcon
    {
        get
        {
            return coordinateSystemIcon;
        }
        set
        {
            coordinateSystemIcon = value;
        }
    }
    public HistogramSettings Histogram
    {
        get
        {
            return histogram;
        }
        set
        {
            histogram = value;
        }
    }
    public ViewCubeColors ViewCubeIcon
    {
        get
        {
            return viewCubeIcon;
        }
        set
        {
            viewCubeIcon = value;
        }
    }
    public List<GridSettings> Grids
    {
        get
        {
            return grids;
        }
        set
        {
            grids = value;
        }
    }
    public List<ButtonGroup> ToolBars
    {
        get
        {
            return toolBars;
        }
        set
        {
            toolBars = value;
        }
    }
    public List<LegendSettings> Legends
    {
        get
        {
            return legends;
        }
        set
        {
            legends = value;
        }
    }
    public CameraParameters Camera
    {
        get
        {
            return camera;
        }
        set
        {
            camera = value;
        }
    }
    public FeatureFlag Rotate
    {
        get
        {
            return rotate;
        }
        set
        {
            rotate = value;
        }
    }
    public TextStyle ScaleBar
    {
        get
        {
            return scaleBar;
        }
        set
        {
            scaleBar = value;
        }
    }
    #endregion
}
#pragma warning disable 1591
/// <summary>
/// Each face, text and edge colour is kept exactly as assigned, with no parsing here.
/// </summary>
internal sealed class ViewCubeColors : StyleBase
{
    private string frontColor;
    private string rightColor;
    private string backColor;
    private string leftColor;
    private string topColor;
    private string textColor;
    private string edgeColor;
    
    #region Constructors
    public ViewCubeColors() {}
    #endregion
    #region Public properties
    public string FrontColor
    {
        get
        {
            return frontColor;
        }
        set
        {
            frontColor = value;
        }
    }
    public string RightColor
    {
        get
        {
            return rightColor;
        }
        set
        {
            rightColor = value;
        }
    }
    public string BackColor
    {
        get
        {
            return backColor;
        }
        set
        {
            backColor = value;
        }
    }
    public string LeftColor
    {
        get
        {
            return leftColor;
        }
        set
        {
            leftColor = value;
        }
    }
    public string TopColor
    {
        get
        {
            return topColor;
        }
        set
        {
            topColor = value;
        }
    }
    public string TextColor
    {
        get
        {
            return textColor;
        }
        set
        {
            textColor = value;
        }
    }
    public string EdgeColor
    {
        get
        {
            return edgeColor;
        }
        set
        {
            edgeColor = value;
        }
    }
    #endregion
}
#pragma warning disable 1591
internal static class ResourceStreams
{
    #region Static members
    
    /// <summary>
    /// The single shared object that every InvokeTarget returned by GetProvider wraps. It is
    /// assigned under GetProvider's lock.
    /// </summary>
    private static i baseInstance;
    /// <summary>
    /// ThreadStatic fields start null on each thread, so the lazy check in GetResourceStream gives
    /// every thread its own stream on first use.
    /// </summary>
    [global::System.ThreadStatic()]
    private static Stream resourceStream;
    
    public static string GetResourceKey() => ResourceLookup.byr(-1955150889);
    
    public static Stream GetResourceStream()
    {
      if (resourceStream == null)
      {
        // t.wc builds the stream from the embedded manifest resource and the string from
        // GetResourceKey.
        resourceStream = t.wc(typeof (ResourceStreams).Assembly.GetManifestResourceStream("d420907249ef41a9422cee09749010e7"), new byte[128] /* key placeholder */, ResourceStreams.GetResourceKey());
      }
      return resourceStream;
    }
    
    /// <summary>
    /// Called from GetProvider only when the base instance has just been created.
    /// </summary>
    internal static void InitializeProvider(InvokeTarget target) => ResourceStreams.GetProvider().aov(ResourceStreams.GetResourceStream(), "8\"Q9AS!ob5", new object[] { target });

    /// <summary>
    /// Synchronized on a static method locks the type, so concurrent first calls create
    /// baseInstance once.
    /// </summary>
    [MethodImpl(MethodImplOptions.Synchronized)]
    public static InvokeTarget GetProvider()
    {
      bool created = false;
      if (baseInstance == null)
      {
        i instance = new i();
        // baseInstance is set before InitializeProvider runs. InitializeProvider calls GetProvider
        // again on the same thread, where the re-entrant lock lets it in and created stays false,
        // so initialisation does not repeat.
        baseInstance = instance;
        created = true;
      }
      // Each call returns a new InvokeTarget around the same base instance.
      InvokeTarget provider = new InvokeTarget(baseInstance);
      if (created)
        ResourceStreams.InitializeProvider(provider);
      return provider;
    }
    #endregion
}
#pragma warning restore 1591
