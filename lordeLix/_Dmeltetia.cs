/*
 * Declares a managed, late-bound view of a COM dispatch interface so .NET code can call members on
 * an existing COM object; no managed code implements it. The runtime turns each call into an
 * IDispatch invocation selected by the member's DispId, converting strings to BSTRs, int to 32-bit
 * integers, double to 64-bit floats and byte to 8-bit unsigned values. Any state these calls rely
 * on lives inside the COM object, because the declaration holds none and enforces no call order.
 * Many members take back int values that other members return, so callers thread those values from
 * one call to the next.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace lordeLix
{
    /// <summary>
    /// ComImport with this Guid binds the interface to the COM server's interface id. Casting a COM
    /// object to this type queries for that id, so the Guid must equal the one the server
    /// registers, or the cast fails. Because the interface is IDispatch-only, calls are dispatched
    /// by DispId rather than by slot, so the order of members in this file does not affect binding.
    /// Each DispId must still match the server's numbering exactly.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("8BD95934-8DC5-4AF3-A0AC-E29714913BFA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Dmeltetia
    {
		/// <summary>
		/// InternalCall tells the runtime that it supplies the body, which for a ComImport
		/// interface is the COM call itself. Every member here carries the same PreserveSig and
		/// InternalCall flags. -552 is the standard reserved DISPID_ABOUTBOX value used by OLE
		/// controls, unlike the positive ids that follow.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		void AboutBox();
		/// <summary>
		/// zoom_type is an int whose accepted values are decided on the COM side, since nothing
		/// here restricts them. The two centre values travel as 64-bit doubles.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		void zoom(int zoom_type, double center_x, double center_y);
		/// <summary>
		/// dbcad_ntt is the same int type that rs_current_dbcad_ntt returns and free_dbcad_ntt
		/// takes. That lets a value read from one of those calls be handed to this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		void layer_import_ntt(int dbcad_ntt, int ntt_key);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
		void layer_define([MarshalAs(UnmanagedType.BStr)] string layer_name, byte type_of_layer);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
		void render();
		/// <summary>
		/// descriptor_name is the string key shared with rs_bind, rs_undefine, rs_fields_count and
		/// the rs_get_field_* members. All of these identify the descriptor only by that string, so
		/// the same spelling has to be passed to each.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
		void rs_define([MarshalAs(UnmanagedType.BStr)] string descriptor_name, [MarshalAs(UnmanagedType.BStr)] string descriptor_specs);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
		void rs_bind([MarshalAs(UnmanagedType.BStr)] string descriptor_name, [MarshalAs(UnmanagedType.BStr)] string layer_name);
		/// <summary>
		/// rs_goto_key takes the same int type that rs_current_key returns, so a key read from one
		/// can be passed straight back to the other. The byte result's meaning is set by the COM
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
		byte rs_goto_key(int key);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
		int rs_current_key();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
		void rs_goto_begin();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
		byte rs_eof();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
		void rs_goto_next();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
		void rs_set_is(int field_index, [MarshalAs(UnmanagedType.BStr)] string field_value);
		/// <summary>
		/// The returned BSTR is converted to a managed string and its native copy is released by
		/// the interop marshaler. A null BSTR comes back as a null string, so callers should test
		/// for null before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string rs_get_is(int field_index);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
		void rs_set_fs([MarshalAs(UnmanagedType.BStr)] string field_name, [MarshalAs(UnmanagedType.BStr)] string field_value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string rs_get_fs([MarshalAs(UnmanagedType.BStr)] string field_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
		void rs_set_il(int field_index, int field_value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
		int rs_get_il(int field_index);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
		void rs_set_fl([MarshalAs(UnmanagedType.BStr)] string field_name, int field_value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
		int rs_get_fl([MarshalAs(UnmanagedType.BStr)] string field_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
		void rs_set_id(int field_index, double field_value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
		double rs_get_id(int field_index);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
		void rs_set_fd([MarshalAs(UnmanagedType.BStr)] string field_name, double field_value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
		double rs_get_fd([MarshalAs(UnmanagedType.BStr)] string field_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
		void session_define([MarshalAs(UnmanagedType.BStr)] string session_name, [MarshalAs(UnmanagedType.BStr)] string layer_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
		void session_add(int ntt_index);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
		byte session_exists(int ntt_index);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
		byte session_rem(int ntt_index);
		/// <summary>
		/// style_properties is passed as one opaque BSTR, so any syntax inside it is parsed on the
		/// COM side. A malformed string still compiles and is only detected, if at all, by that
		/// side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
		void style_define([MarshalAs(UnmanagedType.BStr)] string style_name, [MarshalAs(UnmanagedType.BStr)] string style_properties);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(31)]
		byte style_bind([MarshalAs(UnmanagedType.BStr)] string style_name, [MarshalAs(UnmanagedType.BStr)] string context_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(32)]
		byte zoom_extension([MarshalAs(UnmanagedType.BStr)] string context_name, double min_pixel_factor);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(37)]
		void filter_define([MarshalAs(UnmanagedType.BStr)] string filter_name, [MarshalAs(UnmanagedType.BStr)] string criteria);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
		void theme_define([MarshalAs(UnmanagedType.BStr)] string theme_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
		byte theme_add_filter([MarshalAs(UnmanagedType.BStr)] string theme_name, [MarshalAs(UnmanagedType.BStr)] string filter_name, [MarshalAs(UnmanagedType.BStr)] string style_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
		byte theme_bind([MarshalAs(UnmanagedType.BStr)] string theme_name, [MarshalAs(UnmanagedType.BStr)] string context_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(41)]
		void theme_unbind([MarshalAs(UnmanagedType.BStr)] string context_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(42)]
		byte session_add_from_filter([MarshalAs(UnmanagedType.BStr)] string session_name, [MarshalAs(UnmanagedType.BStr)] string filter_name);
		/// <summary>
		/// The first parameter is declared as session_name here, while context_get_config names it
		/// context_name. Dispatch passes arguments by position, not by parameter name, so only the
		/// order of the two strings matters.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
		void context_set_config([MarshalAs(UnmanagedType.BStr)] string session_name, [MarshalAs(UnmanagedType.BStr)] string config_parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(45)]
		byte filter_set_check([MarshalAs(UnmanagedType.BStr)] string filter_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(46)]
		byte rs_check_filter();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(49)]
		byte mouse_set_operation(int current_operation, int next_operation);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
		void pick_set_window(byte pixel_coordinates, double wnd_range_x, double wnd_range_y);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(51)]
		byte context_set([MarshalAs(UnmanagedType.BStr)] string context_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(52)]
		void context_clear([MarshalAs(UnmanagedType.BStr)] string context_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(53)]
		int pick_xy(double x1, double y1, double x2, double y2, [MarshalAs(UnmanagedType.BStr)] string options);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(54)]
		int filter_count();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(55)]
		int filter_is_majour_of(int requested);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(57)]
		void context_zorder([MarshalAs(UnmanagedType.BStr)] string layer_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(58)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string session_get_layer([MarshalAs(UnmanagedType.BStr)] string session_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(59)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string context_get_style([MarshalAs(UnmanagedType.BStr)] string session_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(61)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string context_get_theme([MarshalAs(UnmanagedType.BStr)] string session_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(62)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string context_get_config([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string param_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(63)]
		byte context_get_type([MarshalAs(UnmanagedType.BStr)] string context_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(64)]
		void window_get_coordinate([MarshalAs(UnmanagedType.BStr)] string what_to_get, ref double x1, ref double y1);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(65)]
		void layer_insert_point(int key, double x1, double y1);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(66)]
		void layer_insert_rectangle(int key, double x1, double y1, double x2, double y2);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(67)]
		byte layer_define_custom_field([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string field_name, [MarshalAs(UnmanagedType.BStr)] string custom_function);
		/// <summary>
		/// layer_get_max_key takes no arguments, whereas layer_get_maxkey names the layer
		/// explicitly. The first must act on a layer the COM object already holds as current.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(68)]
		int layer_get_max_key();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(69)]
		void img_open_buffer([MarshalAs(UnmanagedType.BStr)] string image_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
		void img_fill_buffer([MarshalAs(UnmanagedType.BStr)] string image_name, [MarshalAs(UnmanagedType.BStr)] string layer_name, [MarshalAs(UnmanagedType.BStr)] string parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(71)]
		void img_close_buffer([MarshalAs(UnmanagedType.BStr)] string image_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(72)]
		void img_apply_filter([MarshalAs(UnmanagedType.BStr)] string image_name, [MarshalAs(UnmanagedType.BStr)] string parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(73)]
		void img_vectorialize([MarshalAs(UnmanagedType.BStr)] string image_name, [MarshalAs(UnmanagedType.BStr)] string layer_destination, [MarshalAs(UnmanagedType.BStr)] string parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(74)]
		void layer_insert_raster(int key, [MarshalAs(UnmanagedType.BStr)] string raster_file_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(75)]
		void img_compute_raster_infos([MarshalAs(UnmanagedType.BStr)] string image_name, [MarshalAs(UnmanagedType.BStr)] string layer_destination, [MarshalAs(UnmanagedType.BStr)] string fileds_parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(76)]
		int bin_store_create(int bin_store_type);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(77)]
		void bin_store_commit(int bin_store);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(78)]
		void bin_store_ins_long(int bin_store, int value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(79)]
		void bin_store_ins_double(int bin_store, double value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
		void bin_store_ins_char(int bin_store, byte value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(81)]
		void bin_store_ins_string(int bin_store, [MarshalAs(UnmanagedType.BStr)] string value, int value_len);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(82)]
		int remote_register_server([MarshalAs(UnmanagedType.BStr)] string server_address, int server_port);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(83)]
		int remote_server_byname([MarshalAs(UnmanagedType.BStr)] string server_address, int server_port);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(84)]
		byte remote_server_open(int serverid, [MarshalAs(UnmanagedType.BStr)] string server_params);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(85)]
		byte remote_register_connection(int serverid, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string connection_params);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(86)]
		byte remote_connection_is_valid(int serverid, [MarshalAs(UnmanagedType.BStr)] string connection_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(87)]
		int remote_call_server(int request_type, int serverid, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string function_name, int bin_store, [MarshalAs(UnmanagedType.BStr)] string user_tag);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(88)]
		byte remote_fill_layer(int request_id, [MarshalAs(UnmanagedType.BStr)] string layer_name, [MarshalAs(UnmanagedType.BStr)] string filed_bindings);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(89)]
		byte remote_server_close(int serverid);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(90)]
		void bin_store_free(int bin_store);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(91)]
		int remote_check_request_queue();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(92)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string remote_get_request_info(int request_id, [MarshalAs(UnmanagedType.LPWStr)] string parameter);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(93)]
		int remote_get_request_queue(ref int errors);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(99)]
		void remote_clear_request(int request_id);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(103)]
		int download_file([MarshalAs(UnmanagedType.BStr)] string http_url, int http_port, [MarshalAs(UnmanagedType.BStr)] string http_resource, [MarshalAs(UnmanagedType.BStr)] string post_data, int post_data_len, int min_file_size, [MarshalAs(UnmanagedType.BStr)] string local_file_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(104)]
		double rs_current_area();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(105)]
		void img_mask([MarshalAs(UnmanagedType.BStr)] string image_name, [MarshalAs(UnmanagedType.BStr)] string layer_destination, [MarshalAs(UnmanagedType.BStr)] string parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(106)]
		void img_preview([MarshalAs(UnmanagedType.BStr)] string image_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(107)]
		void context_clip([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string clip_context, [MarshalAs(UnmanagedType.BStr)] string parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(108)]
		void context_apply([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(109)]
		void context_copy_ntt([MarshalAs(UnmanagedType.BStr)] string context_source, [MarshalAs(UnmanagedType.BStr)] string context_dst, int source_key, int dest_key);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
		int rs_count();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(111)]
		int rs_current_dbcad_ntt();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(112)]
		void free_dbcad_ntt(int dbcad_ntt);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(113)]
		void bin_store_ins_null(int bin_store);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(114)]
		int context_count([MarshalAs(UnmanagedType.BStr)] string context_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(115)]
		void layer_delete_ntt(int ntt_key);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(116)]
		void layer_delete_ntt_list(int binstore);
		/// <summary>
		/// Both arguments are ints, so any Windows virtual-key code fits. Passing the same code
		/// twice is allowed by the signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(117)]
		byte key_is_pressed(int virtual_key_code_1, int virtual_key_code_2);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(118)]
		int mouse_get_operation();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(119)]
		void layer_index_create([MarshalAs(UnmanagedType.BStr)] string layer_name, [MarshalAs(UnmanagedType.BStr)] string index_fields, [MarshalAs(UnmanagedType.BStr)] string index_parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(120)]
		int rs_index_seek([MarshalAs(UnmanagedType.BStr)] string to_seek_value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(121)]
		byte rs_is_null_i(int field_index);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(122)]
		byte rs_is_null_f([MarshalAs(UnmanagedType.BStr)] string field_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(123)]
		void rs_commit();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(124)]
		double rs_current_perimeter();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(125)]
		int context_extract_ntts([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string extract_parameters, int bin_store);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(126)]
		int bin_store_get_long(int bin_store);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(127)]
		double bin_store_get_double(int bin_store);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(128)]
		void bin_store_ins_current_geometry(int bin_store);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(129)]
		int edit_undo_vertex();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(130)]
		byte context_set_ext([MarshalAs(UnmanagedType.BStr)] string context_name, byte clear, byte goto_begin, [MarshalAs(UnmanagedType.BStr)] string context_parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(131)]
		void trans_define([MarshalAs(UnmanagedType.BStr)] string transform_name, [MarshalAs(UnmanagedType.BStr)] string transform_params);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(132)]
		void trans_add_point([MarshalAs(UnmanagedType.BStr)] string transform_name, double px, double py, [MarshalAs(UnmanagedType.BStr)] string point_params);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(133)]
		void trans_commit([MarshalAs(UnmanagedType.BStr)] string transform_name, [MarshalAs(UnmanagedType.BStr)] string transform_params);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(134)]
		void mouse_set_cursor(int cursor_type);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(135)]
		int layer_get_maxkey([MarshalAs(UnmanagedType.BStr)] string layer_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(136)]
		void dispaly_message([MarshalAs(UnmanagedType.BStr)] string message);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(137)]
		void context_undo_add([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string undo_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(138)]
		void context_undo_restore([MarshalAs(UnmanagedType.BStr)] string context_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(139)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string context_undo_getlist([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string list_separator, ref int list_count);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(140)]
		void context_copy([MarshalAs(UnmanagedType.BStr)] string context_source, [MarshalAs(UnmanagedType.BStr)] string context_dst);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(141)]
		void bin_store_ins_short(int bin_store, int value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(142)]
		int remote_call_server_ext(int request_type, int serverid, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string serivce_name, int parameters, [MarshalAs(UnmanagedType.BStr)] string user_tag, [MarshalAs(UnmanagedType.BStr)] string context_dest, byte clear_dest, [MarshalAs(UnmanagedType.BStr)] string field_bindings, [MarshalAs(UnmanagedType.BStr)] string error_handling, [MarshalAs(UnmanagedType.BStr)] string call_parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(144)]
		void zoom_to_scale(double scale_to_go);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(145)]
		void lock_refresh(int lock_what, int lock_value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(146)]
		int rs_current_num_vertexes();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(147)]
		void layer_delete_from_session([MarshalAs(UnmanagedType.BStr)] string session_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(148)]
		void layer_insert_record(int key);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(149)]
		byte context_load([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string file_name, [MarshalAs(UnmanagedType.BStr)] string file_params);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(150)]
		byte context_save([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string file_name, [MarshalAs(UnmanagedType.BStr)] string file_params);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(151)]
		byte remote_login_dialog(int serverid, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string login_driver, [MarshalAs(UnmanagedType.BStr)] string driver_parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(152)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string remote_get_server_info(int server_id, [MarshalAs(UnmanagedType.LPWStr)] string parameter);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(153)]
		void bin_store_ins_spatial_box(int bin_store, double vx1, double vy1, double vx2, double vy2);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(154)]
		void rs_undefine([MarshalAs(UnmanagedType.BStr)] string descriptor_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(155)]
		void layer_undefine([MarshalAs(UnmanagedType.BStr)] string layer_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(156)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string remote_get_service_descriptor(int server_id, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string function_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(157)]
		int rs_fields_count([MarshalAs(UnmanagedType.BStr)] string descriptor_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(158)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string rs_get_field_name([MarshalAs(UnmanagedType.BStr)] string descriptor_name, int ordinal);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(159)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string rs_get_field_type([MarshalAs(UnmanagedType.BStr)] string descriptor_name, int ordinal);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(160)]
		int rs_get_field_length([MarshalAs(UnmanagedType.BStr)] string descriptor_name, int ordinal);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(161)]
		byte rs_is_modified();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(162)]
		void trans_get_affine_params([MarshalAs(UnmanagedType.BStr)] string transform_name, ref double p1, ref double p2, ref double p3, ref double p4, ref double p5, ref double p6);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(163)]
		byte bin_store_ins_file(int bin_store, [MarshalAs(UnmanagedType.BStr)] string file_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(164)]
		byte bin_store_get_file(int bin_store, [MarshalAs(UnmanagedType.BStr)] string file_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(165)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string bin_store_get_string(int bin_store);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(166)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string bin_store_get_long_string(int bin_store);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(167)]
		int storage_add_local([MarshalAs(UnmanagedType.BStr)] string error_handling, [MarshalAs(UnmanagedType.BStr)] string base_path, [MarshalAs(UnmanagedType.BStr)] string archive_path, [MarshalAs(UnmanagedType.BStr)] string config_file, [MarshalAs(UnmanagedType.BStr)] string user_name, [MarshalAs(UnmanagedType.BStr)] string call_parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(168)]
		int storage_add_remote(int serverid, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string error_handling, [MarshalAs(UnmanagedType.BStr)] string call_parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(169)]
		int storage_get_file(int storage_id, [MarshalAs(UnmanagedType.BStr)] string storage_name, int file_id, ref int return_bistore);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(170)]
		int storage_put_file(int storage_id, [MarshalAs(UnmanagedType.BStr)] string storage_name, int store_parameters, ref int file_id);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(171)]
		int remote_get_services(int server_id, [MarshalAs(UnmanagedType.BStr)] string connection_name, int bin_store);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(172)]
		int download_bin_store([MarshalAs(UnmanagedType.BStr)] string http_url, int http_port, [MarshalAs(UnmanagedType.BStr)] string http_resource, [MarshalAs(UnmanagedType.BStr)] string post_data, int post_data_len, int min_file_size, int bin_store);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(173)]
		int bin_store_get_size(int bin_store);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(174)]
		void raster_set_local_path([MarshalAs(UnmanagedType.BStr)] string value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(175)]
		void raster_get_local_file(double real_x1, double real_y1, double real_x2, double real_y2, int tile_size, [MarshalAs(UnmanagedType.BStr)] string out_file_name, int quality);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(176)]
		void raster_set_driver([MarshalAs(UnmanagedType.BStr)] string driver, [MarshalAs(UnmanagedType.BStr)] string value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(177)]
		void context_undo_redo([MarshalAs(UnmanagedType.BStr)] string context_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(178)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string rs_get_funz_fs([MarshalAs(UnmanagedType.BStr)] string field_name);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(179)]
		void context_operator([MarshalAs(UnmanagedType.BStr)] string op1_context, [MarshalAs(UnmanagedType.BStr)] string op2_context, [MarshalAs(UnmanagedType.BStr)] string result_context, [MarshalAs(UnmanagedType.BStr)] string operation_type, [MarshalAs(UnmanagedType.BStr)] string parameters);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(180)]
		void dispaly_graph_message([MarshalAs(UnmanagedType.BStr)] string message);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(181)]
		void raster_set_local_path_alt([MarshalAs(UnmanagedType.BStr)] string value);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(182)]
		void raster_get_local_file_alt(double real_x1, double real_y1, double real_x2, double real_y2, int tile_size, [MarshalAs(UnmanagedType.BStr)] string out_file_name, int quality);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(183)]
		int remote_register_server_ext([MarshalAs(UnmanagedType.BStr)] string server_address, int server_port, [MarshalAs(UnmanagedType.BStr)] string server_resource);
	}
}
