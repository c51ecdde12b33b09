/*
 * Exposes a licensed COM control to .NET code: creating the class creates the control, and every
 * member passes its arguments straight to that object. No member has a managed body or managed
 * state; each is an extern runtime call matched to the control by its DispId. The navigation and
 * query methods whose names start with rs_ mostly take no arguments or only a field selector, so
 * the row they act on is state kept inside the control, and the order of those calls matters to
 * the control rather than to this class. Several methods return an int of the same type as a
 * parameter other methods take back, such as bin_store_create and the bin_store argument, so
 * callers thread these integers from call to call. Events are wired through paired add_ and
 * remove_ methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace lordeLix
{
	/// <summary>
	/// [ComImport] with this Guid makes new meltetiaClass() ask COM to create the object registered
	/// under that class id, so creation fails unless the control is registered on the machine.
	/// ClassInterfaceType.None means no class interface is generated, so callers reach members
	/// through _Dmeltetia, meltetia and _DmeltetiaEvents_Event. ComSourceInterfaces takes a
	/// null-separated list, here one interface name closed by the two trailing \0 characters,
	/// naming the outgoing interface that carries the control's events. The TypeLibType flags mark
	/// the type as creatable, licensed and a control.
	/// </summary>
	[Guid("E50A6786-C122-44E8-9A18-EC1BB6AA9BBF")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("lordeLix._DmeltetiaEvents\0\0")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
	public class meltetiaClass : _Dmeltetia, meltetia, _DmeltetiaEvents_Event
	{
		/// <summary>
		/// DispId -552 is the standard dispatch id for a control's about box, so containers that
		/// look for that id find this method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(-552)]
		public virtual extern void AboutBox();

		/// <summary>
		/// Every DispId in this class must equal the id the control publishes for that member,
		/// because late-bound calls are routed by number; changing one sends calls to a different
		/// member. The values zoom_type accepts are defined by the control, and the two centre
		/// doubles pass unchecked.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void zoom(int zoom_type, double center_x, double center_y);

		/// <summary>
		/// Both arguments are plain 32-bit ints; dbcad_ntt has the same type as the value
		/// rs_current_dbcad_ntt returns and the argument free_dbcad_ntt takes, so an int read from
		/// one can be handed to the others.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2)]
		public virtual extern void layer_import_ntt(int dbcad_ntt, int ntt_key);

		/// <summary>
		/// type_of_layer is marshaled as one unsigned byte, so only 0 to 255 can be passed;
		/// layer_name is the string the other layer_ calls, rs_bind and session_define take later.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void layer_define([MarshalAs(UnmanagedType.BStr)] string layer_name, byte type_of_layer);

		/// <summary>
		/// Takes and returns nothing, so what it draws depends only on the layers, styles, themes
		/// and contexts already set on this control instance.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(4)]
		public virtual extern void render();

		/// <summary>
		/// descriptor_name is the key that rs_bind, rs_undefine, rs_fields_count and the
		/// rs_get_field_ methods take afterwards, so the same string must be reused in those calls;
		/// descriptor_specs is passed as an opaque BSTR.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void rs_define([MarshalAs(UnmanagedType.BStr)] string descriptor_name, [MarshalAs(UnmanagedType.BStr)] string descriptor_specs);

		/// <summary>
		/// Joins a descriptor name with a layer name; nothing in this class checks that either was
		/// defined first through rs_define or layer_define.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void rs_bind([MarshalAs(UnmanagedType.BStr)] string descriptor_name, [MarshalAs(UnmanagedType.BStr)] string layer_name);

		/// <summary>
		/// The byte result is returned raw; C# will not treat a byte as a bool, so a condition must
		/// compare it numerically. An int saved from rs_current_key has the type this key parameter
		/// needs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(7)]
		public virtual extern byte rs_goto_key(int key);

		/// <summary>
		/// Has no parameters, so the key it returns comes from state held inside the control, state
		/// that the parameterless rs_goto_begin and rs_goto_next can only change there.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(8)]
		public virtual extern int rs_current_key();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(9)]
		public virtual extern void rs_goto_begin();

		/// <summary>
		/// Like rs_goto_begin and rs_goto_next, takes no argument and so reads the control's own
		/// current position; its byte must be compared numerically in a loop condition.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(10)]
		public virtual extern byte rs_eof();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(11)]
		public virtual extern void rs_goto_next();

		/// <summary>
		/// The field accessors split two ways: methods taking an int field_index address a field by
		/// number, the matching methods taking a string field_name address it by name, and the
		/// value travels as a string here, as an int in the _il and _fl pairs and as a double in
		/// the _id and _fd pairs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(12)]
		public virtual extern void rs_set_is(int field_index, [MarshalAs(UnmanagedType.BStr)] string field_value);

		/// <summary>
		/// The returned BSTR is turned by the marshaler into a new managed string, so later changes
		/// inside the control do not alter a string already returned.
		/// </summary>
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern string rs_get_is(int field_index);

		/// <summary>
		/// Unlike rs_set_is, each call sends the field name as a second BSTR for the control to
		/// resolve.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(14)]
		public virtual extern void rs_set_fs([MarshalAs(UnmanagedType.BStr)] string field_name, [MarshalAs(UnmanagedType.BStr)] string field_value);

		/// <summary>
		/// Name-addressed counterpart of rs_get_is; the BSTR result becomes a managed string.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string rs_get_fs([MarshalAs(UnmanagedType.BStr)] string field_name);

		/// <summary>
		/// field_value is a 32-bit C# int, so nothing above 2147483647 or below -2147483648 can be
		/// passed.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void rs_set_il(int field_index, int field_value);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int rs_get_il(int field_index);

		/// <summary>
		/// Name-addressed counterpart of rs_set_il with the same 32-bit range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(18)]
		public virtual extern void rs_set_fl([MarshalAs(UnmanagedType.BStr)] string field_name, int field_value);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int rs_get_fl([MarshalAs(UnmanagedType.BStr)] string field_name);

		/// <summary>
		/// Doubles cross as 64-bit IEEE values without conversion, so NaN and infinities reach the
		/// control unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(20)]
		public virtual extern void rs_set_id(int field_index, double field_value);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern double rs_get_id(int field_index);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(22)]
		public virtual extern void rs_set_fd([MarshalAs(UnmanagedType.BStr)] string field_name, double field_value);

		/// <summary>
		/// Name-addressed counterpart of rs_get_id.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern double rs_get_fd([MarshalAs(UnmanagedType.BStr)] string field_name);

		/// <summary>
		/// Links a session name to a layer name; session_get_layer takes a session name and returns
		/// a string, the reverse direction by signature.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void session_define([MarshalAs(UnmanagedType.BStr)] string session_name, [MarshalAs(UnmanagedType.BStr)] string layer_name);

		/// <summary>
		/// Carries no session name, only an int, so which session it touches is decided inside the
		/// control; session_exists and session_rem share that signature and return a byte instead
		/// of nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(27)]
		public virtual extern void session_add(int ntt_index);

		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte session_exists(int ntt_index);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(29)]
		public virtual extern byte session_rem(int ntt_index);

		/// <summary>
		/// style_properties is an opaque string parsed by the control; its format is not defined in
		/// this class.
		/// </summary>
		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void style_define([MarshalAs(UnmanagedType.BStr)] string style_name, [MarshalAs(UnmanagedType.BStr)] string style_properties);

		/// <summary>
		/// Binds a style defined with style_define to a context by name and returns the control's
		/// byte status.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte style_bind([MarshalAs(UnmanagedType.BStr)] string style_name, [MarshalAs(UnmanagedType.BStr)] string context_name);

		/// <summary>
		/// min_pixel_factor is passed unchanged as a double alongside the context name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(32)]
		public virtual extern byte zoom_extension([MarshalAs(UnmanagedType.BStr)] string context_name, double min_pixel_factor);

		/// <summary>
		/// criteria is a free-form string; the same filter_name is later passed to
		/// theme_add_filter, session_add_from_filter and filter_set_check.
		/// </summary>
		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void filter_define([MarshalAs(UnmanagedType.BStr)] string filter_name, [MarshalAs(UnmanagedType.BStr)] string criteria);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(38)]
		public virtual extern void theme_define([MarshalAs(UnmanagedType.BStr)] string theme_name);

		/// <summary>
		/// Ties together three names created elsewhere: a theme from theme_define, a filter from
		/// filter_define and a style from style_define.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(39)]
		public virtual extern byte theme_add_filter([MarshalAs(UnmanagedType.BStr)] string theme_name, [MarshalAs(UnmanagedType.BStr)] string filter_name, [MarshalAs(UnmanagedType.BStr)] string style_name);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(40)]
		public virtual extern byte theme_bind([MarshalAs(UnmanagedType.BStr)] string theme_name, [MarshalAs(UnmanagedType.BStr)] string context_name);

		/// <summary>
		/// Takes only the context name, unlike theme_bind, so it needs no theme name to undo a
		/// binding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(41)]
		public virtual extern void theme_unbind([MarshalAs(UnmanagedType.BStr)] string context_name);

		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte session_add_from_filter([MarshalAs(UnmanagedType.BStr)] string session_name, [MarshalAs(UnmanagedType.BStr)] string filter_name);

		/// <summary>
		/// The first argument is declared as session_name even though the getter context_get_config
		/// takes context_name; both are plain strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(43)]
		public virtual extern void context_set_config([MarshalAs(UnmanagedType.BStr)] string session_name, [MarshalAs(UnmanagedType.BStr)] string config_parameters);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(45)]
		public virtual extern byte filter_set_check([MarshalAs(UnmanagedType.BStr)] string filter_name);

		/// <summary>
		/// No filter name is passed, so the filter checked against the current row is whichever the
		/// control holds after filter_set_check.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte rs_check_filter();

		/// <summary>
		/// Takes the current and the next operation as ints and returns a byte; mouse_get_operation
		/// returns an int of the same type.
		/// </summary>
		[DispId(49)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte mouse_set_operation(int current_operation, int next_operation);

		/// <summary>
		/// pixel_coordinates is sent as one byte ahead of the two doubles giving the window range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(50)]
		public virtual extern void pick_set_window(byte pixel_coordinates, double wnd_range_x, double wnd_range_y);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(51)]
		public virtual extern byte context_set([MarshalAs(UnmanagedType.BStr)] string context_name);

		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void context_clear([MarshalAs(UnmanagedType.BStr)] string context_name);

		/// <summary>
		/// Takes two corner points as four doubles and an options string; the int it returns has a
		/// meaning set by the control.
		/// </summary>
		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int pick_xy(double x1, double y1, double x2, double y2, [MarshalAs(UnmanagedType.BStr)] string options);

		[DispId(54)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int filter_count();

		/// <summary>
		/// requested and the result are both 32-bit ints with no range check on the managed side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(55)]
		public virtual extern int filter_is_majour_of(int requested);

		[DispId(57)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void context_zorder([MarshalAs(UnmanagedType.BStr)] string layer_name);

		/// <summary>
		/// Returns a new managed string copied from the control's BSTR.
		/// </summary>
		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string session_get_layer([MarshalAs(UnmanagedType.BStr)] string session_name);

		/// <summary>
		/// Its single argument is declared session_name although the method name starts with
		/// context_; pass the name as the control expects.
		/// </summary>
		[DispId(59)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string context_get_style([MarshalAs(UnmanagedType.BStr)] string session_name);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(61)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string context_get_theme([MarshalAs(UnmanagedType.BStr)] string session_name);

		/// <summary>
		/// Looks up one named parameter for a context; the counterpart setter context_set_config
		/// takes the whole parameter string at once.
		/// </summary>
		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string context_get_config([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string param_name);

		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte context_get_type([MarshalAs(UnmanagedType.BStr)] string context_name);

		/// <summary>
		/// Both coordinates are ref, so the caller passes variables and reads them back: with
		/// double x = 0, y = 0, after the call x and y hold what the control wrote for what_to_get.
		/// C# requires both to be assigned before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(64)]
		public virtual extern void window_get_coordinate([MarshalAs(UnmanagedType.BStr)] string what_to_get, ref double x1, ref double y1);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(65)]
		public virtual extern void layer_insert_point(int key, double x1, double y1);

		/// <summary>
		/// Takes two corners, x1,y1 and x2,y2; nothing in this class requires x1 to be less than
		/// x2.
		/// </summary>
		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void layer_insert_rectangle(int key, double x1, double y1, double x2, double y2);

		/// <summary>
		/// Carries an extra [PreserveSig] besides the MethodImpl flag; custom_function is a string
		/// the control interprets.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(67)]
		[PreserveSig]
		public virtual extern byte layer_define_custom_field([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string field_name, [MarshalAs(UnmanagedType.BStr)] string custom_function);

		/// <summary>
		/// Takes no layer name, unlike layer_get_maxkey further down, which takes one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(68)]
		public virtual extern int layer_get_max_key();

		/// <summary>
		/// image_name is the key shared by img_fill_buffer, img_apply_filter, img_vectorialize,
		/// img_mask, img_preview, img_compute_raster_infos and img_close_buffer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(69)]
		public virtual extern void img_open_buffer([MarshalAs(UnmanagedType.BStr)] string image_name);

		/// <summary>
		/// Names both the image buffer and a source layer, with a parameters string the control
		/// parses.
		/// </summary>
		[DispId(70)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void img_fill_buffer([MarshalAs(UnmanagedType.BStr)] string image_name, [MarshalAs(UnmanagedType.BStr)] string layer_name, [MarshalAs(UnmanagedType.BStr)] string parameters);

		[DispId(71)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void img_close_buffer([MarshalAs(UnmanagedType.BStr)] string image_name);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(72)]
		public virtual extern void img_apply_filter([MarshalAs(UnmanagedType.BStr)] string image_name, [MarshalAs(UnmanagedType.BStr)] string parameters);

		/// <summary>
		/// Writes into the layer named by layer_destination rather than into the image.
		/// </summary>
		[DispId(73)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void img_vectorialize([MarshalAs(UnmanagedType.BStr)] string image_name, [MarshalAs(UnmanagedType.BStr)] string layer_destination, [MarshalAs(UnmanagedType.BStr)] string parameters);

		[DispId(74)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void layer_insert_raster(int key, [MarshalAs(UnmanagedType.BStr)] string raster_file_name);

		/// <summary>
		/// The third argument is declared fileds_parameters; it is an opaque string like the other
		/// parameter strings.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(75)]
		public virtual extern void img_compute_raster_infos([MarshalAs(UnmanagedType.BStr)] string image_name, [MarshalAs(UnmanagedType.BStr)] string layer_destination, [MarshalAs(UnmanagedType.BStr)] string fileds_parameters);

		/// <summary>
		/// Returns an int that has the type of every bin_store parameter in this class, including
		/// those of the remote_, storage_, context_extract_ntts and download_bin_store methods;
		/// bin_store_free takes the same int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(76)]
		public virtual extern int bin_store_create(int bin_store_type);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(77)]
		public virtual extern void bin_store_commit(int bin_store);

		/// <summary>
		/// value is a 32-bit C# int despite the long in the name.
		/// </summary>
		[DispId(78)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void bin_store_ins_long(int bin_store, int value);

		[DispId(79)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void bin_store_ins_double(int bin_store, double value);

		/// <summary>
		/// value is one unsigned byte, 0 to 255.
		/// </summary>
		[DispId(80)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void bin_store_ins_char(int bin_store, byte value);

		/// <summary>
		/// The string travels as a BSTR while value_len is sent separately; for "abc" a caller
		/// would pass 3. How the control reconciles a different length is not defined here.
		/// </summary>
		[DispId(81)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void bin_store_ins_string(int bin_store, [MarshalAs(UnmanagedType.BStr)] string value, int value_len);

		/// <summary>
		/// Returns an int; the int serverid and server_id parameters below share this type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(82)]
		public virtual extern int remote_register_server([MarshalAs(UnmanagedType.BStr)] string server_address, int server_port);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(83)]
		public virtual extern int remote_server_byname([MarshalAs(UnmanagedType.BStr)] string server_address, int server_port);

		/// <summary>
		/// Takes the server int and an opaque parameters string; the byte result is returned raw.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(84)]
		public virtual extern byte remote_server_open(int serverid, [MarshalAs(UnmanagedType.BStr)] string server_params);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(85)]
		public virtual extern byte remote_register_connection(int serverid, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string connection_params);

		[DispId(86)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte remote_connection_is_valid(int serverid, [MarshalAs(UnmanagedType.BStr)] string connection_name);

		/// <summary>
		/// Returns an int with the type of request_id in remote_fill_layer, remote_get_request_info
		/// and remote_clear_request; bin_store is passed as an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(87)]
		public virtual extern int remote_call_server(int request_type, int serverid, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string function_name, int bin_store, [MarshalAs(UnmanagedType.BStr)] string user_tag);

		/// <summary>
		/// The bindings argument is declared filed_bindings; it is an opaque string.
		/// </summary>
		[DispId(88)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte remote_fill_layer(int request_id, [MarshalAs(UnmanagedType.BStr)] string layer_name, [MarshalAs(UnmanagedType.BStr)] string filed_bindings);

		[DispId(89)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte remote_server_close(int serverid);

		/// <summary>
		/// Takes the same int that bin_store_create returns.
		/// </summary>
		[DispId(90)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void bin_store_free(int bin_store);

		[DispId(91)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int remote_check_request_queue();

		/// <summary>
		/// parameter is marshaled as LPWStr, a null-terminated UTF-16 pointer, not a BSTR, so text
		/// after an embedded '\0' is cut off; the result is still a BSTR.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(92)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern string remote_get_request_info(int request_id, [MarshalAs(UnmanagedType.LPWStr)] string parameter);

		/// <summary>
		/// errors is ref, so the caller supplies an initialised int and reads the value the control
		/// writes back, alongside the int return.
		/// </summary>
		[DispId(93)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int remote_get_request_queue(ref int errors);

		[DispId(99)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void remote_clear_request(int request_id);

		/// <summary>
		/// post_data travels as a BSTR with post_data_len passed separately; the result is a plain
		/// int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(103)]
		public virtual extern int download_file([MarshalAs(UnmanagedType.BStr)] string http_url, int http_port, [MarshalAs(UnmanagedType.BStr)] string http_resource, [MarshalAs(UnmanagedType.BStr)] string post_data, int post_data_len, int min_file_size, [MarshalAs(UnmanagedType.BStr)] string local_file_name);

		/// <summary>
		/// Takes no argument, so the area is of whatever row the control currently holds;
		/// rs_current_perimeter and rs_current_num_vertexes work the same way.
		/// </summary>
		[DispId(104)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern double rs_current_area();

		[DispId(105)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void img_mask([MarshalAs(UnmanagedType.BStr)] string image_name, [MarshalAs(UnmanagedType.BStr)] string layer_destination, [MarshalAs(UnmanagedType.BStr)] string parameters);

		[DispId(106)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void img_preview([MarshalAs(UnmanagedType.BStr)] string image_name);

		/// <summary>
		/// Takes three strings: the context to change, the clipping context and a parameter string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(107)]
		public virtual extern void context_clip([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string clip_context, [MarshalAs(UnmanagedType.BStr)] string parameters);

		[DispId(108)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void context_apply([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string parameters);

		/// <summary>
		/// Copies between two contexts with separate source and destination keys, both 32-bit ints.
		/// </summary>
		[DispId(109)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void context_copy_ntt([MarshalAs(UnmanagedType.BStr)] string context_source, [MarshalAs(UnmanagedType.BStr)] string context_dst, int source_key, int dest_key);

		[DispId(110)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int rs_count();

		/// <summary>
		/// Returns the int type that layer_import_ntt and free_dbcad_ntt take.
		/// </summary>
		[DispId(111)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int rs_current_dbcad_ntt();

		[DispId(112)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void free_dbcad_ntt(int dbcad_ntt);

		/// <summary>
		/// Adds no value, only the bin_store int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(113)]
		public virtual extern void bin_store_ins_null(int bin_store);

		[DispId(114)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int context_count([MarshalAs(UnmanagedType.BStr)] string context_name);

		[DispId(115)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void layer_delete_ntt(int ntt_key);

		/// <summary>
		/// Deletes by a bin_store int rather than a single key as layer_delete_ntt does.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(116)]
		public virtual extern void layer_delete_ntt_list(int binstore);

		/// <summary>
		/// Takes two int key codes and returns a byte, compared numerically.
		/// </summary>
		[DispId(117)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte key_is_pressed(int virtual_key_code_1, int virtual_key_code_2);

		[DispId(118)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int mouse_get_operation();

		/// <summary>
		/// Takes layer name, index fields and index parameters as strings; rs_index_seek takes only
		/// the value to seek, so the index it uses is chosen inside the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(119)]
		public virtual extern void layer_index_create([MarshalAs(UnmanagedType.BStr)] string layer_name, [MarshalAs(UnmanagedType.BStr)] string index_fields, [MarshalAs(UnmanagedType.BStr)] string index_parameters);

		[DispId(120)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int rs_index_seek([MarshalAs(UnmanagedType.BStr)] string to_seek_value);

		/// <summary>
		/// rs_is_null_i and rs_is_null_f follow the index versus name split of the field accessors
		/// and return a byte.
		/// </summary>
		[DispId(121)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte rs_is_null_i(int field_index);

		[DispId(122)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte rs_is_null_f([MarshalAs(UnmanagedType.BStr)] string field_name);

		/// <summary>
		/// Takes nothing, so it applies to changes held by the control; rs_is_modified likewise has
		/// no arguments.
		/// </summary>
		[DispId(123)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void rs_commit();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(124)]
		public virtual extern double rs_current_perimeter();

		/// <summary>
		/// Writes into the bin_store int passed last and returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(125)]
		public virtual extern int context_extract_ntts([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string extract_parameters, int bin_store);

		/// <summary>
		/// bin_store_get_long and bin_store_get_double take only the bin_store int, so what they
		/// read next is decided by the control.
		/// </summary>
		[DispId(126)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int bin_store_get_long(int bin_store);

		[DispId(127)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern double bin_store_get_double(int bin_store);

		[DispId(128)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void bin_store_ins_current_geometry(int bin_store);

		[DispId(129)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int edit_undo_vertex();

		/// <summary>
		/// clear and goto_begin are each one byte, passed between two strings.
		/// </summary>
		[DispId(130)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte context_set_ext([MarshalAs(UnmanagedType.BStr)] string context_name, byte clear, byte goto_begin, [MarshalAs(UnmanagedType.BStr)] string context_parameters);

		/// <summary>
		/// transform_name is the key reused by trans_add_point, trans_commit and
		/// trans_get_affine_params.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(131)]
		public virtual extern void trans_define([MarshalAs(UnmanagedType.BStr)] string transform_name, [MarshalAs(UnmanagedType.BStr)] string transform_params);

		/// <summary>
		/// Each point is a pair of doubles with its own parameter string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(132)]
		public virtual extern void trans_add_point([MarshalAs(UnmanagedType.BStr)] string transform_name, double px, double py, [MarshalAs(UnmanagedType.BStr)] string point_params);

		[DispId(133)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void trans_commit([MarshalAs(UnmanagedType.BStr)] string transform_name, [MarshalAs(UnmanagedType.BStr)] string transform_params);

		/// <summary>
		/// cursor_type is an int whose values are defined by the control.
		/// </summary>
		[DispId(134)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void mouse_set_cursor(int cursor_type);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(135)]
		public virtual extern int layer_get_maxkey([MarshalAs(UnmanagedType.BStr)] string layer_name);

		/// <summary>
		/// message is passed as a BSTR; the method name is used as declared.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(136)]
		public virtual extern void dispaly_message([MarshalAs(UnmanagedType.BStr)] string message);

		[DispId(137)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void context_undo_add([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string undo_name);

		[DispId(138)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void context_undo_restore([MarshalAs(UnmanagedType.BStr)] string context_name);

		/// <summary>
		/// list_count is ref, so after the call the caller's int holds what the control wrote, and
		/// the returned string uses list_separator between entries as the control builds it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(139)]
		public virtual extern string context_undo_getlist([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string list_separator, ref int list_count);

		[DispId(140)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void context_copy([MarshalAs(UnmanagedType.BStr)] string context_source, [MarshalAs(UnmanagedType.BStr)] string context_dst);

		/// <summary>
		/// value is declared int although the name refers to short; what the control does with
		/// values outside 16 bits is not shown here.
		/// </summary>
		[DispId(141)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void bin_store_ins_short(int bin_store, int value);

		/// <summary>
		/// Takes eleven arguments in a fixed order; the fifth, parameters, is an int, and
		/// clear_dest is one byte. Argument order must match the control's declaration because
		/// dispatch passes them by position.
		/// </summary>
		[DispId(142)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int remote_call_server_ext(int request_type, int serverid, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string serivce_name, int parameters, [MarshalAs(UnmanagedType.BStr)] string user_tag, [MarshalAs(UnmanagedType.BStr)] string context_dest, byte clear_dest, [MarshalAs(UnmanagedType.BStr)] string field_bindings, [MarshalAs(UnmanagedType.BStr)] string error_handling, [MarshalAs(UnmanagedType.BStr)] string call_parameters);

		[DispId(144)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void zoom_to_scale(double scale_to_go);

		/// <summary>
		/// lock_what and lock_value are both ints with meanings defined by the control.
		/// </summary>
		[DispId(145)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void lock_refresh(int lock_what, int lock_value);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(146)]
		public virtual extern int rs_current_num_vertexes();

		[DispId(147)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void layer_delete_from_session([MarshalAs(UnmanagedType.BStr)] string session_name);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(148)]
		public virtual extern void layer_insert_record(int key);

		/// <summary>
		/// context_load and context_save share the same three-string signature and return a byte.
		/// </summary>
		[DispId(149)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte context_load([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string file_name, [MarshalAs(UnmanagedType.BStr)] string file_params);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(150)]
		public virtual extern byte context_save([MarshalAs(UnmanagedType.BStr)] string context_name, [MarshalAs(UnmanagedType.BStr)] string file_name, [MarshalAs(UnmanagedType.BStr)] string file_params);

		[DispId(151)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte remote_login_dialog(int serverid, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string login_driver, [MarshalAs(UnmanagedType.BStr)] string driver_parameters);

		/// <summary>
		/// As in remote_get_request_info, parameter goes as LPWStr, not BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(152)]
		public virtual extern string remote_get_server_info(int server_id, [MarshalAs(UnmanagedType.LPWStr)] string parameter);

		/// <summary>
		/// Takes two corners as four doubles after the bin_store int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(153)]
		public virtual extern void bin_store_ins_spatial_box(int bin_store, double vx1, double vy1, double vx2, double vy2);

		[DispId(154)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void rs_undefine([MarshalAs(UnmanagedType.BStr)] string descriptor_name);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(155)]
		public virtual extern void layer_undefine([MarshalAs(UnmanagedType.BStr)] string layer_name);

		/// <summary>
		/// Returns the descriptor as a new managed string; server_id is an int like serverid
		/// elsewhere.
		/// </summary>
		[DispId(156)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern string remote_get_service_descriptor(int server_id, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string function_name);

		/// <summary>
		/// The ordinal passed to rs_get_field_name, rs_get_field_type and rs_get_field_length has
		/// the same int type as this count; whether ordinals start at 0 or 1 is not fixed here.
		/// </summary>
		[DispId(157)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int rs_fields_count([MarshalAs(UnmanagedType.BStr)] string descriptor_name);

		[DispId(158)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string rs_get_field_name([MarshalAs(UnmanagedType.BStr)] string descriptor_name, int ordinal);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(159)]
		public virtual extern string rs_get_field_type([MarshalAs(UnmanagedType.BStr)] string descriptor_name, int ordinal);

		[DispId(160)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int rs_get_field_length([MarshalAs(UnmanagedType.BStr)] string descriptor_name, int ordinal);

		/// <summary>
		/// Has a separate [PreserveSig] attribute as well as the MethodImpl flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[PreserveSig]
		[DispId(161)]
		public virtual extern byte rs_is_modified();

		/// <summary>
		/// All six results come back through ref doubles, so the caller passes six initialised
		/// variables and reads them after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(162)]
		public virtual extern void trans_get_affine_params([MarshalAs(UnmanagedType.BStr)] string transform_name, ref double p1, ref double p2, ref double p3, ref double p4, ref double p5, ref double p6);

		/// <summary>
		/// bin_store_ins_file and bin_store_get_file share one signature, an int and a file name,
		/// and return a byte.
		/// </summary>
		[DispId(163)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern byte bin_store_ins_file(int bin_store, [MarshalAs(UnmanagedType.BStr)] string file_name);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[PreserveSig]
		[DispId(164)]
		public virtual extern byte bin_store_get_file(int bin_store, [MarshalAs(UnmanagedType.BStr)] string file_name);

		/// <summary>
		/// bin_store_get_string and bin_store_get_long_string both return a managed string from the
		/// bin_store int.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(165)]
		public virtual extern string bin_store_get_string(int bin_store);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(166)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string bin_store_get_long_string(int bin_store);

		/// <summary>
		/// Takes six strings and returns an int; storage_add_remote returns the same type, which
		/// storage_get_file and storage_put_file take as storage_id.
		/// </summary>
		[DispId(167)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int storage_add_local([MarshalAs(UnmanagedType.BStr)] string error_handling, [MarshalAs(UnmanagedType.BStr)] string base_path, [MarshalAs(UnmanagedType.BStr)] string archive_path, [MarshalAs(UnmanagedType.BStr)] string config_file, [MarshalAs(UnmanagedType.BStr)] string user_name, [MarshalAs(UnmanagedType.BStr)] string call_parameters);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(168)]
		public virtual extern int storage_add_remote(int serverid, [MarshalAs(UnmanagedType.BStr)] string connection_name, [MarshalAs(UnmanagedType.BStr)] string error_handling, [MarshalAs(UnmanagedType.BStr)] string call_parameters);

		/// <summary>
		/// return_bistore is ref, so the int the control writes back there comes in addition to the
		/// int return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(169)]
		public virtual extern int storage_get_file(int storage_id, [MarshalAs(UnmanagedType.BStr)] string storage_name, int file_id, ref int return_bistore);

		/// <summary>
		/// file_id is ref and is written by the control, next to the int result.
		/// </summary>
		[DispId(170)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int storage_put_file(int storage_id, [MarshalAs(UnmanagedType.BStr)] string storage_name, int store_parameters, ref int file_id);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(171)]
		public virtual extern int remote_get_services(int server_id, [MarshalAs(UnmanagedType.BStr)] string connection_name, int bin_store);

		/// <summary>
		/// Mirrors download_file but writes into a bin_store int instead of a local file name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(172)]
		public virtual extern int download_bin_store([MarshalAs(UnmanagedType.BStr)] string http_url, int http_port, [MarshalAs(UnmanagedType.BStr)] string http_resource, [MarshalAs(UnmanagedType.BStr)] string post_data, int post_data_len, int min_file_size, int bin_store);

		[DispId(173)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int bin_store_get_size(int bin_store);

		[DispId(174)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void raster_set_local_path([MarshalAs(UnmanagedType.BStr)] string value);

		/// <summary>
		/// Four doubles give two corners, followed by tile size, output file name and an int
		/// quality.
		/// </summary>
		[DispId(175)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void raster_get_local_file(double real_x1, double real_y1, double real_x2, double real_y2, int tile_size, [MarshalAs(UnmanagedType.BStr)] string out_file_name, int quality);

		[DispId(176)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void raster_set_driver([MarshalAs(UnmanagedType.BStr)] string driver, [MarshalAs(UnmanagedType.BStr)] string value);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(177)]
		public virtual extern void context_undo_redo([MarshalAs(UnmanagedType.BStr)] string context_name);

		[DispId(178)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string rs_get_funz_fs([MarshalAs(UnmanagedType.BStr)] string field_name);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(179)]
		public virtual extern void context_operator([MarshalAs(UnmanagedType.BStr)] string op1_context, [MarshalAs(UnmanagedType.BStr)] string op2_context, [MarshalAs(UnmanagedType.BStr)] string result_context, [MarshalAs(UnmanagedType.BStr)] string operation_type, [MarshalAs(UnmanagedType.BStr)] string parameters);

		[DispId(180)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void dispaly_graph_message([MarshalAs(UnmanagedType.BStr)] string message);

		/// <summary>
		/// raster_set_local_path_alt and raster_get_local_file_alt take the same arguments as the
		/// calls without _alt.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(181)]
		public virtual extern void raster_set_local_path_alt([MarshalAs(UnmanagedType.BStr)] string value);

		[DispId(182)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void raster_get_local_file_alt(double real_x1, double real_y1, double real_x2, double real_y2, int tile_size, [MarshalAs(UnmanagedType.BStr)] string out_file_name, int quality);

		/// <summary>
		/// Adds a server_resource string to the two arguments of remote_register_server.
		/// </summary>
		[DispId(183)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern int remote_register_server_ext([MarshalAs(UnmanagedType.BStr)] string server_address, int server_port, [MarshalAs(UnmanagedType.BStr)] string server_resource);

		/// <summary>
		/// The add_ and remove_ pairs are the accessors for the events of _DmeltetiaEvents_Event;
		/// subscribing with += on that interface calls add_, and -= calls remove_, which must get
		/// the same delegate to detach it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void add_MouseMove(_DmeltetiaEvents_MouseMoveEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void remove_MouseMove(_DmeltetiaEvents_MouseMoveEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void add_MouseMoveMap(_DmeltetiaEvents_MouseMoveMapEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void remove_MouseMoveMap(_DmeltetiaEvents_MouseMoveMapEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void add_MouseClickMap(_DmeltetiaEvents_MouseClickMapEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void remove_MouseClickMap(_DmeltetiaEvents_MouseClickMapEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void add_RemoteReady(_DmeltetiaEvents_RemoteReadyEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void remove_RemoteReady(_DmeltetiaEvents_RemoteReadyEventHandler handler);

		/// <summary>
		/// EntityDrawn follows the same add and remove pattern as the mouse events above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void add_EntityDrawn(_DmeltetiaEvents_EntityDrawnEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void remove_EntityDrawn(_DmeltetiaEvents_EntityDrawnEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void add_MouseDblCkickMap(_DmeltetiaEvents_MouseDblCkickMapEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void remove_MouseDblCkickMap(_DmeltetiaEvents_MouseDblCkickMapEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void add_KeyboardKeyPressed(_DmeltetiaEvents_KeyboardKeyPressedEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void remove_KeyboardKeyPressed(_DmeltetiaEvents_KeyboardKeyPressedEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void add_ContextEdit(_DmeltetiaEvents_ContextEditEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void remove_ContextEdit(_DmeltetiaEvents_ContextEditEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void add_MouseWindowMap(_DmeltetiaEvents_MouseWindowMapEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void remove_MouseWindowMap(_DmeltetiaEvents_MouseWindowMapEventHandler handler);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void add_MouseDrag(_DmeltetiaEvents_MouseDragEventHandler handler);

		/// <summary>
		/// Last of the event pairs; a handler left attached keeps its delegate referenced by this
		/// object until remove_MouseDrag is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void remove_MouseDrag(_DmeltetiaEvents_MouseDragEventHandler handler);
	}
}
