/*
 * COM interface to a shortcut object: string properties cross as BSTRs through fixed dispatch ids,
 * and Save is dispatch id 2001.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Data
{
  /// <summary>
  /// ComImport with TypeIdentifier makes this a local type matched by its Guid, and DefaultMember
  /// names FullName as the default property. Because no InterfaceType attribute is given, the
  /// interface is treated as dual, so member order must match the COM interface layout; reordering
  /// members would bind calls to the wrong slots.
  /// </summary>
  [DefaultMember("FullName")]
  [Guid("F935DC23-1CF0-11D0-ADB9-00C04FD58A0B")]
  [ComImport]
  [TypeIdentifier]
  public interface IShellShortcut
  {
    /// <summary>
    /// FullName has only a getter, while the six other properties each have a getter and a setter.
    /// </summary>
    [DispId(0)] string FullName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }

    [DispId(1000)] string Arguments { [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1000)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(1001)] string Description { [MethodImpl(MethodImplOptions.InternalCall), DispId(1001)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1001)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(1002)] string Hotkey { [MethodImpl(MethodImplOptions.InternalCall), DispId(1002)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1002)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(1003)] string IconLocation { [MethodImpl(MethodImplOptions.InternalCall), DispId(1003)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1003)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(1005)] string TargetPath { [MethodImpl(MethodImplOptions.InternalCall), DispId(1005)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1005)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    [DispId(1007)] string WorkingDirectory { [MethodImpl(MethodImplOptions.InternalCall), DispId(1007)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1007)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

    /// <summary>
    /// Save takes no arguments and returns nothing; its place after the properties matters for the
    /// same layout reason.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2001)]
    void Save();
  }
}
