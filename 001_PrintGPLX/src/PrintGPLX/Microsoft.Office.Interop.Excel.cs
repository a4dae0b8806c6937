/*
 * Declares a minimal local copy of Excel COM types: two enums, the _Worksheet and _Workbook
 * interfaces, and Range and Sheets. Every type carries TypeIdentifier, and the interfaces add
 * ComImport and a Guid, so the runtime treats them as equivalent to Excel's own types of the same
 * identity and calls reach the Excel COM object. Only the members listed can be used: a sheet's
 * Name and Range indexer and a workbook's Close, Worksheets and SaveAs. Range and Sheets declare
 * no members, so they only serve as return types. Enum values are Excel's, not ordinal; xlWindows
 * is 2 though listed after xlMSDOS at 3.
 */
namespace Microsoft.Office.Interop.Excel
{
	/// <summary>
	///       The enum XlPlatform. </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlPlatform")]
	public enum XlPlatform : int
	{
		/// <summary>
		///       The field xlMacintosh. </summary>
		xlMacintosh = 1,
		/// <summary>
		///       The field xlMSDOS. </summary>
		xlMSDOS = 3,
		/// <summary>
		///       The field xlWindows. </summary>
		xlWindows = 2,
	}
	/// <summary>
	///       The interface type _Worksheet. </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.Guid("000208D8-0000-0000-C000-000000000046")]
	[global::System.Runtime.InteropServices.TypeIdentifier()]
	public interface _Worksheet
	{
		/// <summary>
		/// The getter and setter share DispId 110, so reads and writes address the same COM
		/// property, and the string crosses as a BSTR in both directions.
		/// </summary>
		string Name {
			[global::System.Runtime.InteropServices.DispId(110)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
			[global::System.Runtime.InteropServices.DispId(110)]  
			[param: global::System.Runtime.InteropServices.In]
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			set;
		}
		/// <summary>
		/// IndexerName makes this indexer surface under the name Range rather than Item, matching
		/// Excel's Range member. Cell1 is required, Cell2 is optional, and both are passed as
		/// VARIANTs.
		/// </summary>
		[global::System.Runtime.CompilerServices.IndexerName("Range")]
		Range this[[global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Cell1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Cell2] {
			// DispId 197 routes the get to Excel's Range member. The result is marshaled as an
			// interface pointer and typed as the member-less Range.
			[global::System.Runtime.InteropServices.DispId(197)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}
	}
	/// <summary>
	///       The interface type _Workbook. </summary>
	[global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("000208DA-0000-0000-C000-000000000046")]
	[global::System.Runtime.InteropServices.TypeIdentifier()]
	public interface _Workbook
	{
		/// <summary>
		/// DispId 277 selects Close. LCIDConversion(3) tells the marshaler that the unmanaged
		/// method takes a locale ID at argument index 3, right after the three declared optional
		/// VARIANT parameters, and the runtime fills it in from the calling thread's culture.
		/// </summary>
		[global::System.Runtime.InteropServices.LCIDConversion(3)]
		[global::System.Runtime.InteropServices.DispId(277)]
		void Close([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object SaveChanges, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Filename, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object RouteWorkbook);
		/// <summary>
		/// This is a read-only property that returns the workbook's worksheet collection as Sheets.
		/// Sheets has no members in this declaration, so the value can be held and passed on but
		/// nothing can be called on it through this type.
		/// </summary>
		Sheets Worksheets
		{
			[global::System.Runtime.InteropServices.DispId(494)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
			get;
		}        
		/// <summary>
		/// DispId 1925 selects SaveAs. Twelve parameters come before the locale ID, so
		/// LCIDConversion(12) places it at index 12, the thirteenth slot. AccessMode is the only
		/// typed parameter and defaults to xlNoChange (1) when omitted. The others are optional
		/// VARIANTs, so a caller can pass only Filename and let the rest default.
		/// </summary>
		[global::System.Runtime.InteropServices.LCIDConversion(12)]
		[global::System.Runtime.InteropServices.DispId(1925)]
		void SaveAs([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Filename, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object FileFormat, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Password, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object WriteResPassword, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ReadOnlyRecommended, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object CreateBackup, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ConflictResolution, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object AddToMru, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object TextCodepage, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object TextVisualLayout, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Local);
	}
	/// <summary>
	///       The enum XlSaveAsAccessMode. </summary>
	[global::System.Runtime.InteropServices.TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlSaveAsAccessMode")]
	public enum XlSaveAsAccessMode : int
	{
		/// <summary>
		///       The field xlExclusive. </summary>
		xlExclusive = 3,
		/// <summary>
		///       The field xlNoChange. </summary>
		xlNoChange = 1,
		/// <summary>
		///       The field xlShared. </summary>
		xlShared = 2,
	}
	/// <summary>
	///       The interface type Range. </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.Guid("00020846-0000-0000-C000-000000000046")]
	[global::System.Runtime.InteropServices.TypeIdentifier()]
	public interface Range
	{
	}
	/// <summary>
	///       The interface type Sheets. </summary>
	[global::System.Runtime.InteropServices.ComImport()]
	[global::System.Runtime.InteropServices.Guid("000208D7-0000-0000-C000-000000000046")]
	[global::System.Runtime.InteropServices.TypeIdentifier()]
	public interface Sheets
	{
	}
}
