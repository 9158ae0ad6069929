/*
 * Supplies fixed settings computed once when the class is first used: a storage folder under the
 * user's local application data directory and two request timeouts.
 */
using System;

/// <summary>
/// Static fields initialize in declaration order, so BaseDirectory and SubDirectory exist before
/// StoragePath combines them.
/// </summary>
sealed class AppConfig
{
    /// <summary>
    /// 返回本地应用程序数据目录。
    /// </summary>
    private static readonly string BaseDirectory = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

    /// <summary>
    /// 返回配置文件的子目录名称。
    /// </summary>
    private static readonly string SubDirectory = string.Format(ResourceLookup.GetString(-1955164578), System.IO.Path.DirectorySeparatorChar, System.IO.Path.DirectorySeparatorChar);

    /// <summary>
    /// 返回配置文件目录的完整路径。
    /// </summary>
    public static readonly string StoragePath = System.IO.Path.Combine(BaseDirectory, SubDirectory);

    /// <summary>
    /// 返回通信超时的持续时间。
    /// </summary>
    public static readonly TimeSpan RequestTimeout = TimeSpan.FromSeconds(10.0);

    /// <summary>
    /// 返回较长的通信超时持续时间。
    /// </summary>
    public static readonly TimeSpan LongTimeout = TimeSpan.FromSeconds(120.0);
}
