/*
 * Collects operating-system, BIOS, processor, memory, video, user, network and boot-drive details
 * through public static getters, each of which computes its value on the first call and caches it
 * in a static field. The values come from three sources: the Hardware.Info library through
 * hardwareInfo, WMI queries through the four searchers via GetWmiValue, and .NET APIs such as
 * Environment, RuntimeInformation, WindowsIdentity and NetworkInterface. Each Refresh helper loads
 * one Hardware.Info collection only while that collection is still empty, so getters that share a
 * collection share one load. Exceptions are passed to devDept.LicenseManager.cjr and replaced by
 * empty strings, so a failed lookup usually yields empty text. Display strings, query texts and
 * formats are all fetched from ResourceLookup.byr by integer key, and the Localization helpers map
 * WMI codes to names through switch tables and the Languages array.
 */
using Hardware.Info;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Principal;

/// <summary>
/// A device used to query details about the executing hw and os.
/// </summary>
internal static class SystemInfo
{
    #region Private Variables
    /// <summary>
    /// The static constructor creates these four searchers only when LicenseGuard.IsEnabled()
    /// returns true, and otherwise leaves them null. GetWmiValue tests the same condition before it
    /// uses them.
    /// </summary>
    private static readonly ManagementObjectSearcher operatingSystemSearcher; // OSInformation
    private static readonly ManagementObjectSearcher biosSearcher; // BIOS
    private static readonly ManagementObjectSearcher processorSearcher; // Processor
    private static readonly ManagementObjectSearcher memorySearcher; // Memory
    /// <summary>
    /// Shared Hardware.Info instance. It stays null if its constructor throws, which is why every
    /// Refresh helper and getter tests it for null before use.
    /// </summary>
    private static readonly IHardwareInfo hardwareInfo;

    /// <summary>
    /// Name of the executing operating system.
    /// </summary>
    private static string osName;

    /// <summary>
    /// Version of the executing operating system.
    /// </summary>
    private static string osVersion;

    /// <summary>
    /// Architecture of the executing operating system.
    /// </summary>
    private static string osArchitecture;

    /// <summary>
    /// Language of the executing operating system.
    /// </summary>
    private static string osLanguage;

    /// <summary>
    /// Country of the executing operating system.
    /// </summary>
    private static string countryName;

    /// <summary>
    /// Language code and name of the executing operating system.
    /// </summary>
    private static string languageDisplay;

    /// <summary>
    /// Code page and name of the executing operating system.
    /// </summary>
    private static string codePageDisplay;

    /// <summary>
    /// Manufacturer of the BIOS.
    /// </summary>
    private static string biosManufacturer;

    /// <summary>
    /// Version of the BIOS.
    /// </summary>
    private static string biosVersion;

    /// <summary>
    /// Serial number of the BIOS.
    /// </summary>
    private static string biosSerialNumber;

    /// <summary>
    /// Machine Name.
    /// </summary>
    private static string machineName;

    /// <summary>
    /// Processor Name.
    /// </summary>
    private static string cpuName;

    /// <summary>
    /// Processor ID.
    /// </summary>
    private static string cpuProcessorId;

    /// <summary>
    /// Number of logical processors.
    /// </summary>
    private static string cpuLogicalProcessors;

    /// <summary>
    /// Maximum frequency in GHz.
    /// </summary>
    private static string cpuMaxClockSpeed;

    /// <summary>
    /// Amount of physical memory in MB.
    /// </summary>
    private static string totalMemory;

    /// <summary>
    /// Name of GPU.
    /// </summary>
    private static List<string> videoControllerNames;

    /// <summary>
    /// Description of GPU.
    /// </summary>
    private static List<string> videoDescriptions;

    /// <summary>
    /// Manufacturer of GPU.
    /// </summary>
    private static List<string> videoManufacturers;

    /// <summary>
    /// Processor of GPU.
    /// </summary>
    private static List<string> videoProcessors;

    /// <summary>
    /// Type of GPU.
    /// </summary>
    private static List<string> videoControllerLabels;

    /// <summary>
    /// Driver version of GPU.
    /// </summary>
    private static List<string> videoDriverVersions;

    /// <summary>
    /// Driver date of GPU.
    /// </summary>
    private static List<string> videoDriverDates;

    /// <summary>
    /// RAM size of GPU.
    /// </summary>
    private static List<string> videoAdapterRamMb;

    /// <summary>
    /// Video mode of GPU.
    /// </summary>
    private static List<string> videoResolutions;

    /// <summary>
    /// Logon domain and name of user.
    /// </summary>
    private static string loginUser;

    /// <summary>
    /// Name of the current Windows identity.
    /// </summary>
    private static string windowsIdentityName;

    /// <summary>
    /// Whether it appears to run inside a Virtual Machine
    /// </summary>
    private static bool? isVirtualMachine;

    /// <summary>
    /// Network cards.
    /// </summary>
    private static List<string[]> networkAdapters;

    /// <summary>
    /// Boot drive serial number.
    /// </summary>
    private static string primaryDriveSerialNumber;

    /// <summary>
    /// Language identifier, locale key and name key of each known language.
    /// </summary>
    private static readonly int[,] Languages =
    {
        { 1078, -1955145991, -1955139700 },
        { 1052, -1955145998, -1955139684 },
        { 1025, -1955146033, -1955139603 },
        { 2049, -1955146024, -1955139639 },
        { 3073, -1955146027, -1955139619 },
        { 4097, -1955146194, -1955139808 },
        { 5121, -1955146181, -1955139785 },
        { 6145, -1955146188, -1955139812 },
        { 7169, -1955146239, -1955139739 },
        { 8193, -1955146214, -1955139766 },
        { 9217, -1955146217, -1955139746 },
        { 10241, -1955146144, -1955139931 },
        { 11265, -1955146115, -1955139960 },
        { 12289, -1955146122, -1955139938 },
        { 13313, -1955146173, -1955139865 },
        { 14337, -1955146148, -1955139891 },
        { 15361, -1955146327, -1955139874 },
        { 16385, -1955146334, -1955140057 },
        { 1067, -1955146305, -1955140086 },
        { 1068, -1955146360, -1955140069 },
        { 2092, -1955146363, -1955139985 },
        { 1069, -1955146338, -1955139980 },
        { 1059, -1955146261, -1955140029 },
        { 1093, -1955146268, -1955140014 },
        { 5146, -1955146255, -1955140168 },
        { 1026, -1955146294, -1955140210 },
        { 1027, -1955146297, -1955140194 },
        { 1028, -1955146288, -1955140116 },
        { 2052, -1955146451, -1955140107 },
        { 3076, -1955146458, -1955140135 },
        { 4100, -1955146445, -1955140317 },
        { 5124, -1955146484, -1955140339 },
        { 1050, -1955146471, -1955140333 },
        { 4122, -1955146478, -1955140256 },
        { 1029, -1955146385, -1955140284 },
        { 1030, -1955146376, -1955140272 },
        { 1125, -1955146379, -1955140433 },
        { 1043, -1955146418, -1955140422 },
        { 2067, -1955146405, -1955140477 },
        { 1033, -1955146412, -1955140375 },
        { 2057, -1955146591, -1955140361 },
        { 3081, -1955146566, -1955140396 },
        { 4105, -1955146569, -1955140559 },
        { 5129, -1955146624, -1955140584 },
        { 6153, -1955146595, -1955140508 },
        { 7177, -1955146602, -1955140532 },
        { 8201, -1955146525, -1955142741 },
        { 9225, -1955146500, -1955142733 },
        { 10249, -1955146551, -1955142755 },
        { 11273, -1955146558, -1955142686 },
        { 12297, -1955146529, -1955142707 },
        { 13321, -1955146712, -1955142700 },
        { 1061, -1955146715, -1955142864 },
        { 1080, -1955146690, -1955142911 },
        { 1065, -1955146741, -1955142882 },
        { 1035, -1955146748, -1955142806 },
        { 1036, -1955146735, -1955142792 },
        { 2060, -1955146646, -1955142848 },
        { 3084, -1955146649, -1955142999 },
        { 4108, -1955146640, -1955142991 },
        { 5132, -1955146675, -1955143036 },
        { 6156, -1955146682, -1955142930 },
        { 1079, -1955146669, -1955142924 },
        { 1110, -1955140692, -1955142971 },
        { 1031, -1955140679, -1955142958 },
        { 2055, -1955140686, -1955143110 },
        { 3079, -1955140721, -1955143167 },
        { 4103, -1955140712, -1955143063 },
        { 5127, -1955140715, -1955143053 },
        { 1032, -1955140626, -1955147542 },
        { 1095, -1955140613, -1955143074 },
        { 1037, -1955140620, -1955147532 },
        { 1081, -1955140671, -1955143249 },
        { 1038, -1955140646, -1955143237 },
        { 1039, -1955140649, -1955143285 },
        { 1057, -1955140832, -1955143269 },
        { 1040, -1955140803, -1955143190 },
        { 2064, -1955140810, -1955143179 },
        { 1041, -1955140861, -1955147182 },
        { 1099, -1955140836, -1955143205 },
        { 1087, -1955140759, -1955143383 },
        { 1111, -1955140766, -1955143388 },
        { 1042, -1955140737, -1955147361 },
        { 1088, -1955140792, -1955143374 },
        { 1062, -1955140795, -1955143423 },
        { 1063, -1955140770, -1955143393 },
        { 1071, -1955140949, -1955143314 },
        { 1086, -1955140956, -1955143311 },
        { 2110, -1955140943, -1955143354 },
        { 1100, -1955140982, -1955143514 },
        { 1082, -1955140985, -1955143498 },
        { 1153, -1955140976, -1955143548 },
        { 1102, -1955140883, -1955143536 },
        { 1104, -1955140890, -1955143442 },
        { 1044, -1955140877, -1955143426 },
        { 2068, -1955140916, -1955143463 },
        { 1045, -1955140903, -1955143645 },
        { 1046, -1955140910, -1955143618 },
        { 2070, -1955141073, -1955143651 },
        { 1094, -1955141064, -1955143559 },
        { 1131, -1955141067, -1955143561 },
        { 2155, -1955141106, -1955143585 },
        { 3179, -1955141093, -1955141721 },
        { 1048, -1955141100, -1955141750 },
        { 1049, -1955141023, -1955141733 },
        { 9275, -1955140998, -1955141655 },
        { 4155, -1955141001, -1955141638 },
        { 5179, -1955141056, -1955141691 },
        { 3131, -1955141027, -1955141844 },
        { 1083, -1955141034, -1955141878 },
        { 2107, -1955141213, -1955141783 },
        { 8251, -1955141188, -1955141772 },
        { 6203, -1955141239, -1955141799 },
        { 7227, -1955141246, -1955141980 },
        { 1103, -1955141217, -1955142013 },
        { 2074, -1955141144, -1955142000 },
        { 6170, -1955141147, -1955141914 },
        { 3098, -1955141122, -1955141935 },
        { 7194, -1955141173, -1955142088 },
        { 1051, -1955141180, -1955142124 },
        { 1060, -1955141167, -1955142045 },
        { 1034, -1955141334, -1955142029 },
        { 2058, -1955141337, -1955142062 },
        { 3082, -1955141328, -1955142214 },
        { 4106, -1955141363, -1955142266 },
        { 5130, -1955141370, -1955142176 },
        { 6154, -1955141357, -1955142195 },
        { 7178, -1955141268, -1955142190 },
        { 8202, -1955141255, -1955142345 },
        { 9226, -1955141262, -1955142383 },
        { 10250, -1955141297, -1955142280 },
        { 11274, -1955141288, -1955142321 },
        { 12298, -1955141291, -1955142487 },
        { 13322, -1955141458, -1955142479 },
        { 14346, -1955141445, -1955142521 },
        { 15370, -1955141452, -1955142417 },
        { 16394, -1955141503, -1955142410 },
        { 17418, -1955141478, -1955142434 },
        { 18442, -1955141481, -1955142598 },
        { 19466, -1955141408, -1955142651 },
        { 20490, -1955141379, -1955142545 },
        { 1089, -1955141386, -1955142581 },
        { 1053, -1955141437, -1955142567 },
        { 2077, -1955141412, -1955142569 },
        { 1114, -1955141591, -1955136577 },
        { 1097, -1955141598, -1955136630 },
        { 1092, -1955141569, -1955136634 },
        { 1098, -1955141624, -1955136622 },
        { 1054, -1955141627, -1955147175 },
        { 1074, -1955141602, -1955136543 },
        { 1058, -1955141525, -1955136516 },
        { 1055, -1955141532, -1955147546 },
        { 1056, -1955141519, -1955136564 },
        { 1091, -1955141558, -1955136551 },
        { 2115, -1955141561, -1955136723 },
        { 1066, -1955141552, -1955147713 },
        { 1106, -1955139667, -1955136718 },
        { 1076, -1955139674, -1955136754 },
        { 1077, -1955139661, -1955136742 }
    };
    #endregion

    #region Constructor
    /// <summary>
    /// Runs once, before the class is first used. hardwareInfo is built before the license check,
    /// so Hardware.Info data stays available even when the WMI searchers are not created.
    /// </summary>
    static SystemInfo()
    {
        try
        {
            hardwareInfo = new HardwareInfo();
            
            if (LicenseGuard.IsEnabled())
            {
                // Each searcher only holds a query text from ResourceLookup.byr at this point.
                // Building a ManagementObjectSearcher does not run the query; that happens later,
                // when GetWmiValue calls Get().
                operatingSystemSearcher = new ManagementObjectSearcher(ResourceLookup.byr(-1955144300));
                biosSearcher = new ManagementObjectSearcher(ResourceLookup.byr(-1955144242));
                processorSearcher = new ManagementObjectSearcher(ResourceLookup.byr(-1955144391));
                memorySearcher = new ManagementObjectSearcher(ResourceLookup.byr(-1955144419));
            }            
        }
        catch (Exception ex)
        {
            // A failure here goes to cjr instead of escaping. An exception thrown out of a static
            // constructor would make every later use of SystemInfo throw
            // TypeInitializationException.
            devDept.LicenseManager.cjr(ResourceLookup.byr(-1955144329), TraceLevel.Error, ex);
        }
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Loads operating-system data only while its Name is still empty, so OsName and OsVersion
    /// share a single load. If the load fails, the name stays empty and the next caller of this
    /// helper tries again.
    /// </summary>
    private static void RefreshOperatingSystem()
    {
        try
        {
            if (hardwareInfo != null && string.IsNullOrEmpty(hardwareInfo.OperatingSystem.Name))
                hardwareInfo.RefreshOperatingSystem();
        }
        catch (Exception ex)
        {
            devDept.LicenseManager.cjr(ResourceLookup.byr(-1955144529), TraceLevel.Error, ex);
        }
    }

    /// <summary>
    /// Uses the same guard for BiosList: it refreshes only while the list has no entries. That one
    /// load serves both the fallback in BiosManufacturer and BiosSerialNumber.
    /// </summary>
    private static void RefreshBiosList()
    {
        try
        {
            if (hardwareInfo != null && hardwareInfo.BiosList.Count == 0)
                hardwareInfo.RefreshBIOSList();
        }
        catch (Exception ex)
        {
            devDept.LicenseManager.cjr(ResourceLookup.byr(-1955144562), TraceLevel.Error, ex);
        }
    }

    /// <summary>
    /// Refreshes CpuList once for the four Cpu getters. The arguments false and 500 are passed
    /// unchanged to Hardware.Info's RefreshCPUList.
    /// </summary>
    private static void RefreshCpuList()
    {
        try
        {
            if (hardwareInfo != null && hardwareInfo.CpuList.Count == 0)
                hardwareInfo.RefreshCPUList(false, 500);
        }
        catch (Exception ex)
        {
            devDept.LicenseManager.cjr(ResourceLookup.byr(-1955144472), TraceLevel.Error, ex);
        }
    }

    /// <summary>
    /// A TotalPhysical of zero is treated as "not loaded yet", so TotalMemory triggers the refresh
    /// on its first call.
    /// </summary>
    private static void RefreshMemoryStatus()
    {
        try
        {
            if (hardwareInfo != null && hardwareInfo.MemoryStatus.TotalPhysical == 0)
                hardwareInfo.RefreshMemoryStatus();
        }
        catch (Exception ex)
        {
            devDept.LicenseManager.cjr(ResourceLookup.byr(-1955144461), TraceLevel.Error, ex);
        }
    }

    /// <summary>
    /// Shared by all eight Video getters, with an empty VideoControllerList as the not-loaded
    /// signal. A machine that reports no controllers is therefore refreshed again on each getter's
    /// first call.
    /// </summary>
    private static void RefreshVideoControllerList()
    {
        try
        {
            if (hardwareInfo != null && hardwareInfo.VideoControllerList.Count == 0)
                hardwareInfo.RefreshVideoControllerList();
        }
        catch (Exception ex)
        {
            devDept.LicenseManager.cjr(ResourceLookup.byr(-1955144495), TraceLevel.Error, ex);
        }
    }

    /// <summary>
    /// Feeds PrimaryDriveSerialNumber. As in the other helpers, an exception is reported through
    /// cjr and the list is left as it was.
    /// </summary>
    private static void RefreshDriveList()
    {
        try
        {
            if (hardwareInfo != null && hardwareInfo.DriveList.Count == 0)
                hardwareInfo.RefreshDriveList();
        }
        catch (Exception ex)
        {
            devDept.LicenseManager.cjr(ResourceLookup.byr(-1955144652), TraceLevel.Error, ex);
        }
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Lazy getter in which null means "not computed". The result is cached even when it is empty,
    /// so a failed lookup is not retried.
    /// </summary>
    public static string OsName()
    {
        if (osName == null)
        {
            RefreshOperatingSystem();
            // If hardwareInfo is null, the ?. chain yields null and ?? turns it into an empty
            // string.
            osName = hardwareInfo?.OperatingSystem.Name ?? string.Empty;
        }

        return osName;
    }

    /// <summary>
    /// Shares the operating-system load with OsName; whichever of the two runs first pays for
    /// RefreshOperatingSystem.
    /// </summary>
    public static string OsVersion()
    {
        if (osVersion == null)
        {
            RefreshOperatingSystem();
            osVersion = hardwareInfo?.OperatingSystem.VersionString ?? string.Empty;
        }
        return osVersion;
    }

    /// <summary>
    /// Uses RuntimeInformation rather than Hardware.Info or WMI, so it still works when both are
    /// unavailable. The enum member name is stored as text.
    /// </summary>
    public static string OsArchitecture()
    {
        if (osArchitecture == null)
        {
            try
            {
                osArchitecture = RuntimeInformation.OSArchitecture.ToString();
            }
            catch
            {
                osArchitecture = string.Empty;
            }
        }
        return osArchitecture;
    }

    /// <summary>
    /// Reads a language code from the operating-system WMI query and maps it to a name with
    /// GetLanguageName. When WMI is off or fails, the fallback name is what gets cached.
    /// </summary>
    public static string OsLanguage()
    {
        if (osLanguage == null)
            osLanguage = GetLanguageName(GetWmiValue(operatingSystemSearcher, ResourceLookup.byr(-1955144687)));

        return osLanguage;
    }

    /// <summary>
    /// Unlike OsLanguage, the WMI value here is compared as text with the locale keys in Languages
    /// by GetLocaleName. The result is the name column of the matching row.
    /// </summary>
    public static string CountryName()
    {
        if (countryName == null)
            countryName = GetLocaleName(GetWmiValue(operatingSystemSearcher, ResourceLookup.byr(-1955144608)));

        return countryName;
    }

    /// <summary>
    /// Puts the raw WMI value and the name that GetCountryName maps it to into one string, using
    /// the two-placeholder format that CodePageDisplay also uses.
    /// </summary>
    public static string LanguageDisplay()
    {
        if (languageDisplay == null)
        {
            var culture = GetWmiValue(operatingSystemSearcher, ResourceLookup.byr(-1955144577));
            languageDisplay = string.Format(ResourceLookup.byr(-1955144639), culture, GetCountryName(culture));
        }

        return languageDisplay;
    }

    /// <summary>
    /// Formats the code page number next to its name from GetCodePageName. A non-numeric or
    /// unlisted code page gets the shared fallback name.
    /// </summary>
    public static string CodePageDisplay()
    {
        if (codePageDisplay == null)
        {
            var codePage = GetWmiValue(operatingSystemSearcher, ResourceLookup.byr(-1955144623));
            codePageDisplay = string.Format(ResourceLookup.byr(-1955144639), codePage, GetCodePageName(codePage));
        }

        return codePageDisplay;
    }

    /// <summary>
    /// Tries WMI first and falls back to the first Hardware.Info BIOS entry only when WMI returns
    /// null or empty. The fallback therefore also covers the case where the searchers were never
    /// created.
    /// </summary>
    public static string BiosManufacturer()
    {
        if (biosManufacturer == null)
        {
            biosManufacturer = GetWmiValue(biosSearcher, ResourceLookup.byr(-1955146833));

            if (string.IsNullOrEmpty(biosManufacturer))
            {
                RefreshBiosList();
                // Together, ?. on BiosList and the Count > 0 test turn a null instance or an empty
                // list into an empty string instead of an indexing exception.
                biosManufacturer = hardwareInfo?.BiosList?.Count > 0 ? hardwareInfo.BiosList[0].Manufacturer : string.Empty;
            }

        }

        return biosManufacturer;
    }

    /// <summary>
    /// Only WMI is consulted here. With WMI unavailable, the cached version is an empty string, and
    /// that is the value DetectVirtualMachine reads.
    /// </summary>
    public static string BiosVersion()
    {
        if (biosVersion == null)
        {
            biosVersion = GetWmiValue(biosSearcher, ResourceLookup.byr(-1955146832));
        }

        return biosVersion;
    }

    /// <summary>
    /// Only Hardware.Info is consulted, using the first BIOS entry, with the same null and
    /// empty-list handling as the manufacturer fallback.
    /// </summary>
    public static string BiosSerialNumber()
    {
        if (biosSerialNumber == null)
        {
            RefreshBiosList();
            biosSerialNumber = hardwareInfo?.BiosList?.Count > 0 ? hardwareInfo.BiosList[0].SerialNumber : string.Empty;
        }

        return biosSerialNumber;
    }

    /// <summary>
    /// Environment.MachineName can throw, for example InvalidOperationException when the name
    /// cannot be read. The catch then caches an empty string.
    /// </summary>
    public static string MachineName()
    {
        if (machineName == null)
        {
            try
            {
                machineName = System.Environment.MachineName;
            }
            catch (Exception ex)
            {
                devDept.LicenseManager.cjr(ResourceLookup.byr(-1955146868), TraceLevel.Error, ex);
                machineName = string.Empty;
            }
        }
        return machineName;
    }

    /// <summary>
    /// Every Cpu getter reads CpuList[0], so only the first processor entry is reported.
    /// </summary>
    public static string CpuName()
    {
        if (cpuName == null)
        {
            RefreshCpuList();
            cpuName = hardwareInfo?.CpuList?.Count > 0 ? hardwareInfo.CpuList[0].Name : string.Empty;
        }
        return cpuName;
    }

    public static string CpuProcessorId()
    {
        if (cpuProcessorId == null)
        {
            RefreshCpuList();
            cpuProcessorId = hardwareInfo?.CpuList?.Count > 0 ? hardwareInfo.CpuList[0].ProcessorId : string.Empty;
        }
        return cpuProcessorId;
    }

    public static string CpuLogicalProcessors()
    {
        if (cpuLogicalProcessors == null)
        {
            RefreshCpuList();
            // The count is converted to text so that all getters return strings. An unavailable
            // list gives an empty string, not zero.
            cpuLogicalProcessors = hardwareInfo?.CpuList?.Count > 0 ? hardwareInfo.CpuList[0].NumberOfLogicalProcessors.ToString() : string.Empty;
        }
        return cpuLogicalProcessors;
    }

    /// <summary>
    /// Converts the first processor's MaxClockSpeed and places it in a format string from
    /// ResourceLookup.
    /// </summary>
    public static string CpuMaxClockSpeed()
    {
        if (cpuMaxClockSpeed == null)
        {
            RefreshCpuList();

            if (hardwareInfo?.CpuList?.Count > 0)
            {
                var value = hardwareInfo.CpuList[0].MaxClockSpeed;
                // Divides by 1000 as a float and rounds to one decimal. For example, a
                // MaxClockSpeed of 3597 becomes 3.597, which rounds to 3.6.
                cpuMaxClockSpeed = string.Format(ResourceLookup.byr(-1955146770), Math.Round(value / 1000f, 1));
            }
            else
            {
                cpuMaxClockSpeed = string.Empty;
            }
        }
        return cpuMaxClockSpeed;
    }

    /// <summary>
    /// Converts TotalPhysical to text and parses it back as long. A missing MemoryStatus becomes
    /// empty text, fails the parse, and is cached as an empty string.
    /// </summary>
    public static string TotalMemory()
    {
        if (totalMemory == null)
        {
            RefreshMemoryStatus();

            string curSize = hardwareInfo?.MemoryStatus == null ? string.Empty : hardwareInfo.MemoryStatus.TotalPhysical.ToString();

            // Divides the byte count by 1024 twice, so 17179869184 becomes 16384. The result uses
            // the same format key as VideoAdapterRamMb.
            if (long.TryParse(curSize, out long value))
                totalMemory = string.Format(ResourceLookup.byr(-1955146756), value / 1024.0d / 1024.0d);
            else
                totalMemory = curSize;
        }
        return totalMemory;
    }

    /// <summary>
    /// When hardwareInfo is null, the list holds one empty string. When it exists but reports no
    /// controllers, the list is empty. So the length is one in the first case and zero in the
    /// second.
    /// </summary>
    public static List<string> VideoControllerNames()
    {
        if (videoControllerNames == null)
        {
            RefreshVideoControllerList();

            videoControllerNames = new List<string>();

            if (hardwareInfo == null)
            {
                videoControllerNames.Add(string.Empty);
            }
            else
            {
                // Adds one entry per controller, in list order. The other Video lists iterate in
                // the same order, so index i refers to the same controller in each of them.
                foreach (var videoController in hardwareInfo.VideoControllerList)
                {
                    videoControllerNames.Add(videoController.Name);
                }
            }
        }
        return videoControllerNames;
    }

    /// <summary>
    /// Same pattern as VideoControllerNames, taking each controller's Description.
    /// </summary>
    public static List<string> VideoDescriptions()
    {
        if (videoDescriptions == null)
        {
            RefreshVideoControllerList();

            videoDescriptions = new List<string>();

            if (hardwareInfo == null)
            {
                videoDescriptions.Add(string.Empty);
            }
            else
            {
                foreach (var videoController in hardwareInfo.VideoControllerList)
                {
                    videoDescriptions.Add(videoController.Description);
                }
            }
        }
        return videoDescriptions;
    }

    /// <summary>
    /// Same pattern, copying each controller's Manufacturer unchanged.
    /// </summary>
    public static List<string> VideoManufacturers()
    {
        if (videoManufacturers == null)
        {
            RefreshVideoControllerList();

            videoManufacturers = new List<string>();

            if (hardwareInfo == null)
            {
                videoManufacturers.Add(string.Empty);
            }
            else
            {
                foreach (var videoController in hardwareInfo.VideoControllerList)
                {
                    videoManufacturers.Add(videoController.Manufacturer);
                }
            }
        }
        return videoManufacturers;
    }

    /// <summary>
    /// Same pattern, copying each controller's VideoProcessor.
    /// </summary>
    public static List<string> VideoProcessors()
    {
        if (videoProcessors == null)
        {
            RefreshVideoControllerList();

            videoProcessors = new List<string>();

            if (hardwareInfo == null)
            {
                videoProcessors.Add(string.Empty);
            }
            else
            {
                foreach (var videoController in hardwareInfo.VideoControllerList)
                {
                    videoProcessors.Add(videoController.VideoProcessor);
                }
            }
        }
        return videoProcessors;
    }

    /// <summary>
    /// Adds the same fixed string from ResourceLookup for every controller. The controllers are
    /// only counted, so this list has the same length as the other Video lists.
    /// </summary>
    public static List<string> VideoControllerLabels()
    {
        if (videoControllerLabels == null)
        {
            RefreshVideoControllerList();

            videoControllerLabels = new List<string>();

            if (hardwareInfo == null)
            {
                videoControllerLabels.Add(string.Empty);
            }
            else
            {
                foreach (var videoController in hardwareInfo.VideoControllerList)
                {
                    videoControllerLabels.Add(ResourceLookup.byr(-1955146803));
                }
            }
        }
        return videoControllerLabels;
    }

    /// <summary>
    /// Same pattern, copying each controller's DriverVersion.
    /// </summary>
    public static List<string> VideoDriverVersions()
    {
        if (videoDriverVersions == null)
        {
            RefreshVideoControllerList();

            videoDriverVersions = new List<string>();

            if (hardwareInfo == null)
            {
                videoDriverVersions.Add(string.Empty);
            }
            else
            {
                foreach (var videoController in hardwareInfo.VideoControllerList)
                {
                    videoDriverVersions.Add(videoController.DriverVersion);
                }
            }
        }
        return videoDriverVersions;
    }

    /// <summary>
    /// Collects the raw DriverDate strings first, then runs each through FormatDriverDate. The
    /// single empty placeholder for a null hardwareInfo also formats to an empty string.
    /// </summary>
    public static List<string> VideoDriverDates()
    {
        if (videoDriverDates == null)
        {
            RefreshVideoControllerList();

            videoDriverDates = new List<string>();

            List<string> values = new List<string>();

            if (hardwareInfo == null)
            {
                values.Add(string.Empty);
            }
            else
            {
                foreach (var videoController in hardwareInfo.VideoControllerList)
                {
                    values.Add(videoController.DriverDate);
                }
            }

            foreach (var item in values)
                videoDriverDates.Add(FormatDriverDate(item));
        }
        return videoDriverDates;
    }

    /// <summary>
    /// Collects the AdapterRAM values as text, then converts each one that parses from bytes to
    /// megabytes. For example, 4293918720 / 1024 / 1024 = 4095.
    /// </summary>
    public static List<string> VideoAdapterRamMb()
    {
        if (videoAdapterRamMb == null)
        {
            RefreshVideoControllerList();

            videoAdapterRamMb = new List<string>();

            List<string> values = new List<string>();

            if (hardwareInfo == null)
            {
                values.Add(string.Empty);
            }
            else
            {
                foreach (var videoController in hardwareInfo.VideoControllerList)
                {
                    values.Add(videoController.AdapterRAM.ToString());
                }
            }

            foreach (var item in values)
            {
                // An entry that does not parse, such as the empty placeholder for a null
                // hardwareInfo, is kept as it is.
                if (double.TryParse(item, out var actualvalue))
                    videoAdapterRamMb.Add(string.Format(ResourceLookup.byr(-1955146756), actualvalue / 1024.0d / 1024.0d));
                else
                    videoAdapterRamMb.Add(item);
            }

        }
        return videoAdapterRamMb;
    }

    /// <summary>
    /// Builds four parallel lists, one entry per controller in each, then joins them with a
    /// four-placeholder format string.
    /// </summary>
    public static List<string> VideoResolutions()
    {
        if (videoResolutions == null)
        {
            RefreshVideoControllerList();

            List<string> resolution = new List<string>();
            List<string> depth = new List<string>();
            List<string> colors = new List<string>();
            List<string> refresh = new List<string>();

            try
            {
                // Any exception thrown while reading the controllers, including one caused by a
                // null hardwareInfo, lands in the catch below.
                foreach (var videoController in hardwareInfo.VideoControllerList)
                {
                    resolution.Add(videoController.CurrentHorizontalResolution.ToString());
                    depth.Add(videoController.CurrentVerticalResolution.ToString());
                    colors.Add(videoController.CurrentBitsPerPixel.ToString());
                    refresh.Add(videoController.CurrentRefreshRate.ToString());
                }
            }
            catch (Exception ex)
            {
                // The catch appends one empty entry to each of the four lists so their counts stay
                // equal, which the index loop below relies on.
                devDept.LicenseManager.cjr(ResourceLookup.byr(-1955146809), TraceLevel.Error, ex);
                resolution.Add(string.Empty);
                depth.Add(string.Empty);
                colors.Add(string.Empty);
                refresh.Add(string.Empty);
            }

            videoResolutions = new List<string>();
            // For each index, combines the values at that position in all four lists, or adds an
            // empty entry when the resolution text is empty.
            for (int i = 0; i < resolution.Count; i++)
            {
                // Only display the video mode if the resolution is set.
                if (string.IsNullOrEmpty(resolution[i]))
                    videoResolutions.Add(string.Empty);
                else
                    videoResolutions.Add(string.Format(ResourceLookup.byr(-1955146962), resolution[i], depth[i], colors[i], refresh[i]));
            }
        }
        return videoResolutions;
    }

    /// <summary>
    /// Tests with IsNullOrEmpty rather than null, so unlike the other getters, an empty result from
    /// an earlier failure is recomputed on the next call.
    /// </summary>
    public static string LoginUser()
    {
        if (string.IsNullOrEmpty(loginUser))
        {
            try
            {
                // Joins the domain name and the user name with a separator string from
                // ResourceLookup.
                loginUser = System.Environment.UserDomainName + ResourceLookup.byr(-1955147008) + System.Environment.UserName;
            }
            catch (Exception ex)
            {
                devDept.LicenseManager.cjr(ResourceLookup.byr(-1955146984), TraceLevel.Error, ex);
                loginUser = string.Empty;
            }
        }
        return loginUser;
    }

    /// <summary>
    /// When LicenseGuard.IsEnabled() is false, caches an empty string without querying the Windows
    /// identity.
    /// </summary>
    public static string WindowsIdentityName()
    {
        if (windowsIdentityName == null)
        {
            try
            {
                windowsIdentityName = LicenseGuard.IsEnabled() ? WindowsIdentity.GetCurrent().Name : string.Empty;
            }
            catch (Exception ex)
            {
                devDept.LicenseManager.cjr(ResourceLookup.byr(-1955146898), TraceLevel.Error, ex);
                windowsIdentityName = string.Empty;
            }
        }
        return windowsIdentityName;
    }

    /// <summary>
    /// The bool? caches the detection result, with null meaning "not yet run". DetectVirtualMachine
    /// catches its own exceptions and always returns a bool, so HasValue is true after the
    /// assignment.
    /// </summary>
    public static bool IsVirtualMachine()
    {
        if (!isVirtualMachine.HasValue)
        {
            isVirtualMachine = DetectVirtualMachine();
        }
        return isVirtualMachine.Value;
    }

    /// <summary>
    /// The list is assigned before the try. If enumeration throws partway through, the adapters
    /// added so far are cached and returned, and the lookup is not retried.
    /// </summary>
    public static List<string[]> NetworkAdapters()
    {
        if (networkAdapters == null)
        {
            networkAdapters = new List<string[]>();
            try
            {
                foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
                {
                    // Filter by loopback to remove the extra devices.
                    if (n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        // Each row holds five strings in a fixed order: interface type, name,
                        // description, physical address and speed. Callers index into this order.
                        networkAdapters.Add(new string[]
                        {
                            n.NetworkInterfaceType.ToString(),
                            n.Name,
                            n.Description,
                            n.GetPhysicalAddress().ToString(),
                            n.Speed.ToString()
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                devDept.LicenseManager.cjr(ResourceLookup.byr(-1955146943), TraceLevel.Error, ex);
            }
        }
        return networkAdapters;
    }

    /// <summary>
    /// Picks the first drive whose upper-cased caption and model both lack a filter string from
    /// ResourceLookup and that has a boot partition, then caches its serial number.
    /// </summary>
    public static string PrimaryDriveSerialNumber()
    {
        if (primaryDriveSerialNumber == null)
        {
            RefreshDriveList();
            Drive bootDisk = null;
            try
            {
                // First throws InvalidOperationException when no drive matches, and a null Caption
                // or Model throws too; both go to the catch and leave bootDisk null. A null
                // hardwareInfo short-circuits the whole ?. chain to null.
                bootDisk = hardwareInfo?.DriveList.First(d => !d.Caption.ToUpper().Contains(ResourceLookup.byr(-1955144294))
                                                     && !d.Model.ToUpper().Contains(ResourceLookup.byr(-1955144294))
                                                     && d.PartitionList.Any(p => p.BootPartition)
                                               );
            }
            catch (Exception ex)
            {
                devDept.LicenseManager.cjr(ResourceLookup.byr(-1955147090), TraceLevel.Error, ex);
            }
            finally
            {
                // Assigning the field in finally guarantees it is set whether or not the search
                // threw. The lookup therefore runs once, and an empty string is cached on failure.
                primaryDriveSerialNumber = bootDisk != null ? bootDisk.SerialNumber : string.Empty;
            }
        }

        return primaryDriveSerialNumber;
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Reports a virtual machine only when both tests pass: the lower-cased BIOS manufacturer
    /// contains one of four strings, and the lower-cased BIOS version contains one of four strings.
    /// Key -1955147029 appears in both groups.
    /// </summary>
    private static bool DetectVirtualMachine()
    {
        try
        {
            // These calls also fill and cache the BIOS fields. A null manufacturer from the
            // Hardware.Info fallback makes ToLower throw, and the catch turns that into false.
            var biosManufacturer = BiosManufacturer().ToLower();  //Manufacturer/VendorName
            var biosVersion = BiosVersion().ToLower(); // Version

            if ((biosManufacturer.Contains(ResourceLookup.byr(-1955147121))
                 || biosManufacturer.Contains(ResourceLookup.byr(-1955147029))
                 || biosManufacturer.Contains(ResourceLookup.byr(-1955147034))
                 || biosManufacturer.Contains(ResourceLookup.byr(-1955147020)))
                && (biosVersion.Contains(ResourceLookup.byr(-1955147068))
                || biosVersion.Contains(ResourceLookup.byr(-1955147054))
                || biosVersion.Contains(ResourceLookup.byr(-1955147029))
                || biosVersion.Contains(ResourceLookup.byr(-1955147232))))
            {
                return true;
            }

        }
        catch (Exception ex)
        {
            // Errors are reported through cjr and the method falls through to return false, so a
            // detection failure counts as "not virtual".
            devDept.LicenseManager.cjr(ResourceLookup.byr(-1955147206), TraceLevel.Error, ex);
        }

        return false;
    }

    /// <summary>
    /// Runs the searcher's query on every call and reads the named property of the first returned
    /// object. No result, or a null property, gives an empty string.
    /// </summary>
    private static string GetWmiValue(ManagementObjectSearcher wmiClass, string attribute)
    {
        // This check keeps the method away from the searchers, which the static constructor leaves
        // null under the same condition.
        if (!LicenseGuard.IsEnabled()) return string.Empty;

        try
        {
            // Get() executes the WMI query. Only the first ManagementObject is used, so a class
            // with several instances contributes just one.
            ManagementObject curObj = wmiClass.Get().OfType<ManagementObject>().FirstOrDefault();
            if (curObj?[attribute] != null)
                return curObj[attribute].ToString();
            return string.Empty;
        }
        catch (Exception ex)
        {
            // A property name the class does not have makes the indexer throw. The logged message
            // wraps the attribute name between two resource strings.
            devDept.LicenseManager.cjr(ResourceLookup.byr(-1955147248) + attribute + ResourceLookup.byr(-1955147164), TraceLevel.Error, ex);
            return string.Empty;
        }
    }

    /// <summary>
    /// Expects at least 14 leading digits laid out as year (four digits), then month, day, hour,
    /// minute and second (two digits each). Shorter or non-numeric input, including null, throws
    /// inside the try and returns an empty string.
    /// </summary>
    private static string FormatDriverDate(string driverDate)
    {
        try
        {
            int year = int.Parse(driverDate.Substring(0, 4));
            int month = int.Parse(driverDate.Substring(4, 2));
            int day = int.Parse(driverDate.Substring(6, 2));
            int hour = int.Parse(driverDate.Substring(8, 2));
            int minute = int.Parse(driverDate.Substring(10, 2));
            int second = int.Parse(driverDate.Substring(12, 2));
            string meridiem = ResourceLookup.byr(-1955136745);

            // Turns hours 13 through 23 into 1 through 11 and switches to the second marker
            // string; for example, hour 15 becomes 3. Every other hour keeps the first marker.
            if (hour > 12)
            {
                hour -= 12;
                meridiem = ResourceLookup.byr(-1955136658);
            }

            // The arguments are passed in the order month, day, year, hour, minute, second,
            // marker, matching the placeholders of the format string from ResourceLookup.
            return string.Format(ResourceLookup.byr(-1955136647), month, day, year, hour, minute, second, meridiem);
        }
        catch
        {
            return string.Empty;
        }
    }
    #endregion

    #region Localization
    /// <summary>
    /// Maps a numeric code page read from WMI to a display name through a fixed switch.
    /// </summary>
    private static string GetCodePageName(string codePage)
    {
        // long.TryParse rejects empty or non-numeric text, so such input skips the switch and
        // reaches the fallback.
        if (long.TryParse(codePage, out long number))
        {
            switch (number)
            {
                case 874:
                    return ResourceLookup.byr(-1955147175);
                case 932:
                    return ResourceLookup.byr(-1955147182);
                case 936:
                    return ResourceLookup.byr(-1955147357);
                case 949:
                    return ResourceLookup.byr(-1955147361);
                case 950:
                    return ResourceLookup.byr(-1955147286);
                case 1200:
                    return ResourceLookup.byr(-1955147302);
                case 1201:
                    return ResourceLookup.byr(-1955147465);
                case 1250:
                    return ResourceLookup.byr(-1955147424);
                case 1251:
                    return ResourceLookup.byr(-1955147429);
                case 1252:
                    return ResourceLookup.byr(-1955147608);
                case 1253:
                    return ResourceLookup.byr(-1955147542);
                case 1254:
                    return ResourceLookup.byr(-1955147546);
                case 1255:
                    return ResourceLookup.byr(-1955147532);
                case 1256:
                    return ResourceLookup.byr(-1955147581);
                case 1257:
                    return ResourceLookup.byr(-1955147554);
                case 1258:
                    return ResourceLookup.byr(-1955147713);
                case 65000:
                    return ResourceLookup.byr(-1955147762);
                case 65001:
                    return ResourceLookup.byr(-1955147674);
            }
        }
        // Shared fallback key, returned by all four localization lookups when nothing matches.
        return ResourceLookup.byr(-1955147682);
    }

    /// <summary>
    /// Parses the WMI value as a number and maps a fixed set of codes to names. Anything else,
    /// including unparsable input, returns the shared fallback.
    /// </summary>
    private static string GetCountryName(string countryCode)
    {
        if (long.TryParse(countryCode, out long number))
        {
            switch (number)
            {
                case 1:
                    return ResourceLookup.byr(-1955145812);
                case 2:
                    return ResourceLookup.byr(-1955145808);
                case 31:
                    return ResourceLookup.byr(-1955145850);
                case 32:
                    return ResourceLookup.byr(-1955145752);
                case 33:
                    return ResourceLookup.byr(-1955145754);
                case 34:
                    return ResourceLookup.byr(-1955145739);
                case 36:
                    return ResourceLookup.byr(-1955145791);
                case 39:
                    return ResourceLookup.byr(-1955145761);
                case 41:
                    return ResourceLookup.byr(-1955145941);
                case 42:
                    return ResourceLookup.byr(-1955145923);
                case 44:
                    return ResourceLookup.byr(-1955145957);
                case 45:
                    return ResourceLookup.byr(-1955145874);
                case 46:
                    return ResourceLookup.byr(-1955145860);
                case 47:
                    return ResourceLookup.byr(-1955145909);
                case 48:
                    return ResourceLookup.byr(-1955145914);
                case 49:
                    return ResourceLookup.byr(-1955145899);
                case 55:
                    return ResourceLookup.byr(-1955146077);
                case 61:
                    return ResourceLookup.byr(-1955146050);
                case 351:
                    return ResourceLookup.byr(-1955146086);
                case 358:
                    return ResourceLookup.byr(-1955146005);
            }
        }
        return ResourceLookup.byr(-1955147682);
    }

    /// <summary>
    /// Scans Languages in row order, comparing the input text with each row's resolved locale key.
    /// The first equal row supplies its name key, and an unmatched locale returns the fallback.
    /// </summary>
    private static string GetLocaleName(string locale)
    {
        for (int i = 0; i < Languages.GetLength(0); i++)
        {
            // Resolves the locale string of each row until a match is found, so the cost grows
            // with the position of the matching row.
            if (locale == ResourceLookup.byr(Languages[i, 1]))
                return ResourceLookup.byr(Languages[i, 2]);
        }
        return ResourceLookup.byr(-1955147682);
    }

    /// <summary>
    /// An unparsable id becomes -1, which matches no row because every identifier in Languages is
    /// positive, so it reaches the fallback. A matching identifier returns the name key from the
    /// same column GetLocaleName uses.
    /// </summary>
    private static string GetLanguageName(string languageId)
    {
        if (!int.TryParse(languageId, out int id))
            id = -1;

        for (int i = 0; i < Languages.GetLength(0); i++)
        {
            if (Languages[i, 0] == id)
                return ResourceLookup.byr(Languages[i, 2]);
        }
        return ResourceLookup.byr(-1955147682);
    }
    #endregion
}
