/*
 * Declares the shared enums, callback delegates and interfaces used by the licensing code, plus a
 * COM dispatch interface for driving an external window object. None of these types holds state or
 * runs logic. They fix numeric values, signatures and member contracts that other code depends on,
 * so changing an enum value or a DispId changes behavior wherever that number is stored or sent.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Web.Services;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace DeployLX.Licensing.v3
{
	public enum DeactivationPhase {CheckPermission, Commit}
	public enum HtmlLocation {Top, Bottom, Inline}
	public enum SecureStorageRequirement {NotRequired, RequiredExceptWeb, Required}
	public enum ShowFormOption {Never, Always, BeforeExpires, AfterExpires, FirstTimeAndExpires}
	/// <summary>
	/// No and Yes take the integer values 0 and 1, matching false and true. Default uses 2 as a
	/// third state outside that range.
	/// </summary>
	public enum TriBoolValue {Default=2, Yes=1, No=0}

	internal enum ActivationKind {Manual=0, Automatic=1, Offline=2}

	/// <summary>
	/// Serialized enums store their underlying number, so renumbering a member changes how
	/// previously saved data is read back. Derived is set to -1, below NotSet.
	/// </summary>
	[Serializable]
	internal enum Priority {NotSet=0, Low=1, Normal=2, High=3, Derived=-1}

	internal enum ProxyMode {Direct=0, SystemDefault=1, Custom=2, Explicit=3}

	internal interface IRecordSource
	{
		RecordData Record { get; }
		int Revision { get; set; }
	}

	internal interface ILicenseInfo
	{
		Hashtable CustomData { get; }
		string ProductName { get; }
		LicenseType Edition { get; }
		LicenseStatus Status { get; }
		bool IsActivated { get; }
		string LicenseKey { get; }
		string Owner { get; }
		string OwnerEmail { get; }
		Version Version { get; }
		string Signature { get; }
		DateTime IssuedOn { get; }
	}

	internal enum LicenseScope {Local=0, Shared=1, Global=2}

	/// <summary>
	/// Members combine bitwise; for example, Read | Write gives 3.
	/// </summary>
	[Flags]
	internal enum AccessFlags {None=0, Read=1, Write=2, Execute=4}

	[Flags]
	internal enum ExportFlags {None=0, Text=1, Binary=2}

	internal interface IItemProvider
	{
		string[] GetItems(ResultCode code);
	}

	/// <summary>
	/// The numbering splits codes into groups: 0 to 9 are outcomes and 100 to 103 are in-progress
	/// states. Maximum is 0x0FFFFFFF, and Reserved is 0x40000000, a single bit above it.
	/// </summary>
	internal enum ResultCode {Success=0, Warning=1, Timeout=2, Denied=3, NotFound=4, Invalid=5, Expired=6, Cancelled=7, Conflict=8, Unavailable=9, Failed=100, Retrying=101, Queued=102, Paused=103, Maximum=268435455, Reserved=1073741824}

	internal enum SortOrder {Ascending=0, Descending=1, Unspecified=2}

	/// <summary>
	/// Sunday through Saturday are numbered 0 to 6, the same numbering System.DayOfWeek uses, so a
	/// cast between the two keeps the day.
	/// </summary>
	internal enum WeekDayCode {Sunday=0, Monday=1, Tuesday=2, Wednesday=3, Thursday=4, Friday=5, Saturday=6}

	/// <summary>
	/// Custom1 to Custom5 run consecutively from 64 to 68, well above the named sizes.
	/// </summary>
	internal enum SizeOption {Default=0, Small=1, Medium=3, Large=4, Huge=7, Giant=8, Custom1=64, Custom2=65, Custom3=66, Custom4=67, Custom5=68}

	internal delegate void StatusChangedHandler(object sender, StatusChangedArgs e);

	internal enum LookupMode {Default=0, First=1, Last=2, All=3}

	/// <summary>
	/// Flag1 through Flag8 take the eight single bits 1 to 128, so any combination fits in a byte.
	/// </summary>
	[Flags]
	internal enum CheckFlags {None=0, Flag1=1, Flag2=2, Flag3=4, Flag4=8, Flag5=16, Flag6=32, Flag7=64, Flag8=128}

	internal enum MergeMode {Replace=0, Append=1, Merge=2}

	internal enum ViewMode {Default=0, Compact=1, Expanded=2, Tree=4, Grid=8}

	internal enum ConnectionState {Closed=0, Open=1, Broken=2}

	internal delegate void ProgressChangedHandler(object sender, ProgressArgs e);

	internal enum ReportStage {Start=0, Parse=1, Validate=2, Load=3, Transform=4, Save=5, Commit=6, Cleanup=7, Notify=8, Complete=9}

	internal delegate void NotificationHandler(object sender, NotificationArgs e);

	internal enum StorageKind {Local=0, Remote=1, Cloud=2}

	internal enum ToggleState {Off=0, On=1}

	/// <summary>
	/// Calls go through IDispatch and are selected by each DispId, not by the order of members. The
	/// ids must therefore match the COM object's dispatch table, while reordering or renaming
	/// members here has no effect.
	/// </summary>
	[ComImport]
	[Guid("34A715A0-6587-11D0-924A-0020AFC7AC4D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	internal interface IComWindow
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(102)]
		void SetCaption([In] [MarshalAs(UnmanagedType.BStr)] string text);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(108)]
		void SetBounds([In] int first, [In] int second);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(105)]
		void SetVisibility([In] int command, [In] bool enabled);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(106)]
		void Refresh();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(104)]
		void Reset();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(113)]
		void SetName([In] [MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(112)]
		void SetTitle([In] [MarshalAs(UnmanagedType.BStr)] string title);

		/// <summary>
		/// Each ref object argument is marshalled as a VARIANT. cancel is passed in and out, so the
		/// COM side can set it and the caller sees the change.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(250)]
		void InvokeCommand(
			[In] [MarshalAs(UnmanagedType.IDispatch)] object source,
			[In] [MarshalAs(UnmanagedType.Struct)] ref object arg1,
			[In] [MarshalAs(UnmanagedType.Struct)] ref object arg2,
			[In] [MarshalAs(UnmanagedType.Struct)] ref object arg3,
			[In] [MarshalAs(UnmanagedType.Struct)] ref object arg4,
			[In] [MarshalAs(UnmanagedType.Struct)] ref object arg5,
			[In] [Out] ref bool cancel);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(269)]
		void Close([In] int code);
	}

	internal interface IStreamSource
	{
		bool IsAvailable { get; }
		string Location { get; }
		bool CanOpen(Uri uri);
		Stream OpenStream(Uri uri);
	}

	/// <summary>
	/// Combined is Second | Third | Fourth, that is 2 | 4 | 8 = 14, and CombinedAlias has the same
	/// value. Fifth skips 16 and takes 32.
	/// </summary>
	[Flags]
	internal enum FeatureFlags {None=0, First=1, Second=2, Third=4, Fourth=8, Fifth=32, Combined=14, Sixth=256, CombinedAlias=14}

	internal enum OptionBits {None=0, Alpha=1, Beta=2, Gamma=4, Delta=8, Epsilon=16, Zeta=32, Eta=64, Theta=128, Iota=256}

	internal delegate void ResultCallback(StatusCode result);

	/// <summary>
	/// Merges the ILicenseBase and IRecordSource contracts and adds a settable IsActive.
	/// </summary>
	internal interface IActivatable : ILicenseBase, IRecordSource
	{
		bool IsActive { get; set; }
	}

	internal interface IAliasResolver
	{
		string Alias { get; set; }
		bool IsLocked { get; }
		AliasTarget Resolve(string name, LicenseContext context);
	}

	internal enum StatusCode {Ok=0, Info=1, Warn=2, Error=3, Fatal=4, Abort=5, Unknown=6, Internal=524288}

	internal interface IStatusResolver
	{
		StatusCode Evaluate(LicenseContext context, ValidationContext validation, string value);
	}

	internal enum CheckOptions {None=0, First=2, Second=4, Third=8}

	internal delegate ViewMode ViewModeResolver(LicenseContext context, bool reportError, object[] args);

	/// <summary>
	/// Each name carries its own value, and the declaration order is not numeric: Kind16 is
	/// declared after Kind96.
	/// </summary>
	internal enum RecordKind {None=0, Kind48=48, Kind64=64, Kind65=65, Kind80=80, Kind81=81, Kind82=82, Kind96=96, Kind16=16, Kind4096=4096}
}
