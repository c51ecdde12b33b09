/*
 * Hosts an ActiveX control as a Windows Forms control through AxHost and exposes its methods and
 * events to .NET code. AxHost calls AttachInterfaces, which stores the control's _Dmeltetia
 * interface in ocx. CreateSink then connects a multicaster object to the control's
 * _DmeltetiaEvents connection point and keeps the cookie that DetachSink later uses to disconnect.
 * Every public wrapper method checks ocx first and throws InvalidActiveXStateException while it is
 * null. Otherwise the method forwards its arguments unchanged and returns the control's result
 * unchanged. Events flow the other way: ten internal RaiseOn methods invoke the delegate fields
 * that the public event accessors add to and remove from.
 */
namespace AxlordeLix
{


    /// <summary>
    /// The class id in this attribute and the string passed to the base constructor name the same
    /// COM class, so the two must be changed together. DesignTimeVisible puts the wrapper in the
    /// designer toolbox. DefaultEvent makes MouseMoveMap the event the designer wires up when the
    /// control is double-clicked.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{e50a6786-c122-44e8-9a18-ec1bb6aa9bbf}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.ComponentModel.DefaultEvent("MouseMoveMap")]
    public class Axmeltetia : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed reference to the hosted control. Only AttachInterfaces assigns it. While it is
        /// null, each wrapper method throws instead of calling through, so this field is the single
        /// gate between callers and the control.
        /// </summary>
        private lordeLix._Dmeltetia ocx;
        /// <summary>
        /// Sink created in CreateSink with a reference back to this wrapper and then registered
        /// with the control's connection point. Because this field holds it, the sink stays
        /// referenced for as long as the wrapper lives.
        /// </summary>
        private AxmeltetiaEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle returned when the sink is connected. DetachSink needs it to disconnect. It stays
        /// null when CreateSink fails before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegates for the ten public events, one field per event. The accessors below
        /// combine handlers into these fields and remove them again, and the RaiseOn methods read
        /// them. A field is null whenever its event has no handlers.
        /// </summary>
        private _DmeltetiaEvents_MouseMoveEventHandler OnMouseMoveEvent;
        private _DmeltetiaEvents_MouseMoveMapEventHandler OnMouseMoveMap;
        private _DmeltetiaEvents_MouseClickMapEventHandler OnMouseClickMap;
        private _DmeltetiaEvents_RemoteReadyEventHandler OnRemoteReady;
        private _DmeltetiaEvents_EntityDrawnEventHandler OnEntityDrawn;
        private _DmeltetiaEvents_MouseDblCkickMapEventHandler OnMouseDblCkickMap;
        private _DmeltetiaEvents_KeyboardKeyPressedEventHandler OnKeyboardKeyPressed;
        private _DmeltetiaEvents_ContextEditEventHandler OnContextEdit;
        private _DmeltetiaEvents_MouseWindowMapEventHandler OnMouseWindowMap;
        private _DmeltetiaEvents_MouseDragEventHandler OnMouseDrag;
        
        /// <summary>
        /// Passes the class id to AxHost, which creates the ActiveX object from it during its own
        /// lifecycle, not in this constructor. As a result ocx is still null when construction
        /// ends, and wrapper methods called this early throw.
        /// </summary>
        public Axmeltetia() : 
                base("e50a6786-c122-44e8-9a18-ec1bb6aa9bbf")
        {
            // Registers AboutBox as the callback AxHost uses for its about box. AboutBox checks
            // ocx itself, so asking for the about box before the control is attached throws
            // InvalidActiveXStateException instead of showing anything.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }
        
        // Events:
        
        public event _DmeltetiaEvents_MouseMoveEventHandler MouseMoveEvent
        {
            // Synchronized makes the add and remove accessors lock on this wrapper instance, so
            // two threads subscribing at once do not overwrite each other's combined delegate.
            // This event is separate from the inherited Control.MouseMove: its handlers get the
            // control's own _DmeltetiaEvents_MouseMoveEvent arguments through
            // RaiseOnMouseMoveEvent.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnMouseMoveEvent += value;
            }
            // Removing a handler that was never added leaves the field unchanged. Removing the
            // last handler sets the field back to null, which the raise method treats as having no
            // subscribers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMouseMoveEvent -= value;
            }
        }
        
        /// <summary>
        /// Designer default event, as set by the class attribute. Handlers are invoked by
        /// RaiseOnMouseMoveMap with the control's own argument type, not a standard MouseEventArgs.
        /// </summary>
        public event _DmeltetiaEvents_MouseMoveMapEventHandler MouseMoveMap
        {
            // Same locking as the other accessors: both accessors lock on this instance, so add
            // and remove cannot interleave with each other.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnMouseMoveMap += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMouseMoveMap -= value;
            }
        }
        
        /// <summary>
        /// Fed by RaiseOnMouseClickMap. The wrapper adds no filtering or thread switching, so
        /// handlers run synchronously on whichever thread calls that raise method.
        /// </summary>
        public event _DmeltetiaEvents_MouseClickMapEventHandler MouseClickMap
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnMouseClickMap += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMouseClickMap -= value;
            }
        }
        
        /// <summary>
        /// Fed by RaiseOnRemoteReady. Handlers run synchronously on whichever thread makes that
        /// call, so a long-running handler delays the return of the raise method.
        /// </summary>
        public event _DmeltetiaEvents_RemoteReadyEventHandler RemoteReady
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnRemoteReady += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnRemoteReady -= value;
            }
        }
        
        /// <summary>
        /// Fed by RaiseOnEntityDrawn. Each raise runs every handler currently combined in
        /// OnEntityDrawn, in the order they were added.
        /// </summary>
        public event _DmeltetiaEvents_EntityDrawnEventHandler EntityDrawn
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnEntityDrawn += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnEntityDrawn -= value;
            }
        }
        
        /// <summary>
        /// Name spelled as the control spells it; the handler and argument types share that
        /// spelling, so all of them must change together if any does. Fed by
        /// RaiseOnMouseDblCkickMap.
        /// </summary>
        public event _DmeltetiaEvents_MouseDblCkickMapEventHandler MouseDblCkickMap
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnMouseDblCkickMap += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMouseDblCkickMap -= value;
            }
        }
        
        /// <summary>
        /// Fed by RaiseOnKeyboardKeyPressed. This is separate from the inherited Control keyboard
        /// events, and handlers receive the control's own argument type.
        /// </summary>
        public event _DmeltetiaEvents_KeyboardKeyPressedEventHandler KeyboardKeyPressed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnKeyboardKeyPressed += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnKeyboardKeyPressed -= value;
            }
        }
        
        /// <summary>
        /// Fed by RaiseOnContextEdit. With no subscribers the field is null and raising does
        /// nothing.
        /// </summary>
        public event _DmeltetiaEvents_ContextEditEventHandler ContextEdit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnContextEdit += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnContextEdit -= value;
            }
        }
        
        /// <summary>
        /// Fed by RaiseOnMouseWindowMap. Subscribing does not depend on ocx, so handlers can be
        /// attached before the control exists; they fire only after CreateSink has connected.
        /// </summary>
        public event _DmeltetiaEvents_MouseWindowMapEventHandler MouseWindowMap
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnMouseWindowMap += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMouseWindowMap -= value;
            }
        }
        
        /// <summary>
        /// Fed by RaiseOnMouseDrag. The accessors lock on this instance, like the other nine
        /// events.
        /// </summary>
        public event _DmeltetiaEvents_MouseDragEventHandler MouseDrag
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.OnMouseDrag += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.OnMouseDrag -= value;
            }
        }

        /// <summary>
        /// Forwards the message text unchanged. The inner call must keep the exact member name
        /// declared on _Dmeltetia, spelling included, or it will not compile against that
        /// interface.
        /// </summary>
        public virtual void dispaly_graph_message(string message)
        {
            // ocx is null until AttachInterfaces has succeeded. The exception names this method
            // and marks the call as a method invocation, so the caller can see which call came too
            // early.
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("dispaly_graph_message", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.dispaly_graph_message(message);
        }
        
        /// <summary>
        /// The path string is forwarded as given: the wrapper neither validates nor keeps it, so a
        /// null or empty value reaches the control untouched.
        /// </summary>
        public virtual void raster_set_local_path_alt(string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("raster_set_local_path_alt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.raster_set_local_path_alt(value);
        }
        
        /// <summary>
        /// Takes two corner points, (real_x1, real_y1) and (real_x2, real_y2), plus a tile size, an
        /// output file name and a quality value, all passed in the same order. The wrapper does not
        /// reorder corners, so arguments (10, 20, 0, 0) arrive exactly as (10, 20, 0, 0).
        /// </summary>
        public virtual void raster_get_local_file_alt(double real_x1, double real_y1, double real_x2, double real_y2, int tile_size, string out_file_name, int quality)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("raster_get_local_file_alt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The wrapper catches nothing here, so any exception raised by the control call
            // reaches the caller directly.
            this.ocx.raster_get_local_file_alt(real_x1, real_y1, real_x2, real_y2, tile_size, out_file_name, quality);
        }
        
        /// <summary>
        /// Same shape as remote_register_server with an added resource string. The int result is
        /// returned as the control produced it, and the wrapper attaches no meaning to particular
        /// values.
        /// </summary>
        public virtual int remote_register_server_ext(string server_address, int server_port, string server_resource)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_register_server_ext", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.remote_register_server_ext(server_address, server_port, server_resource);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the int key unchanged. The wrapper performs no range or duplicate check, so any
        /// key reaches the control.
        /// </summary>
        public virtual void layer_insert_record(int key)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_insert_record", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.layer_insert_record(key);
        }
        
        /// <summary>
        /// Three strings go in and a byte result comes back unchanged. The wrapper does not convert
        /// it to bool, so callers compare the raw byte.
        /// </summary>
        public virtual byte context_load(string context_name, string file_name, string file_params)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_load", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.context_load(context_name, file_name, file_params);
            return returnValue;
        }
        
        /// <summary>
        /// Mirror of context_load with the same three string arguments. The byte result is passed
        /// back without interpretation.
        /// </summary>
        public virtual byte context_save(string context_name, string file_name, string file_params)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_save", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.context_save(context_name, file_name, file_params);
            return returnValue;
        }
        
        /// <summary>
        /// The wrapper call is synchronous: it returns only when the control's method returns, with
        /// that method's byte result.
        /// </summary>
        public virtual byte remote_login_dialog(int serverid, string connection_name, string login_driver, string driver_parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_login_dialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.remote_login_dialog(serverid, connection_name, login_driver, driver_parameters);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's string as is. The wrapper substitutes nothing for a null or empty
        /// result.
        /// </summary>
        public virtual string remote_get_server_info(int server_id, string parameter)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_get_server_info", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.remote_get_server_info(server_id, parameter);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the store id and two corner points (vx1, vy1) and (vx2, vy2) in declaration
        /// order. The wrapper does not normalise or validate the box.
        /// </summary>
        public virtual void bin_store_ins_spatial_box(int bin_store, double vx1, double vy1, double vx2, double vy2)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_ins_spatial_box", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.bin_store_ins_spatial_box(bin_store, vx1, vy1, vx2, vy2);
        }
        
        /// <summary>
        /// Forwards the descriptor name unchanged. Any effect on later rs_ calls that use the same
        /// name happens inside the control.
        /// </summary>
        public virtual void rs_undefine(string descriptor_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_undefine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.rs_undefine(descriptor_name);
        }
        
        /// <summary>
        /// Forwards the layer name unchanged, with no check that the layer exists.
        /// </summary>
        public virtual void layer_undefine(string layer_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_undefine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.layer_undefine(layer_name);
        }
        
        /// <summary>
        /// Takes a server id, a connection name and a function name, and returns the control's
        /// string unchanged.
        /// </summary>
        public virtual string remote_get_service_descriptor(int server_id, string connection_name, string function_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_get_service_descriptor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.remote_get_service_descriptor(server_id, connection_name, function_name);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's count for the named descriptor. The wrapper does not keep this
        /// value, so it is read again from the control on each call.
        /// </summary>
        public virtual int rs_fields_count(string descriptor_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_fields_count", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.rs_fields_count(descriptor_name);
            return returnValue;
        }
        
        /// <summary>
        /// The ordinal is not checked against rs_fields_count here, so an out-of-range value
        /// reaches the control. Whether ordinals start at 0 or 1 is decided by the control.
        /// </summary>
        public virtual string rs_get_field_name(string descriptor_name, int ordinal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_get_field_name", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.rs_get_field_name(descriptor_name, ordinal);
            return returnValue;
        }
        
        /// <summary>
        /// Same ordinal rules as rs_get_field_name. The field type comes back as a string, unparsed
        /// by the wrapper.
        /// </summary>
        public virtual string rs_get_field_type(string descriptor_name, int ordinal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_get_field_type", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.rs_get_field_type(descriptor_name, ordinal);
            return returnValue;
        }
        
        /// <summary>
        /// Same ordinal rules as rs_get_field_name. Returns the control's int length unchanged.
        /// </summary>
        public virtual int rs_get_field_length(string descriptor_name, int ordinal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_get_field_length", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.rs_get_field_length(descriptor_name, ordinal);
            return returnValue;
        }
        
        /// <summary>
        /// Takes no arguments, so its answer depends only on state held inside the control. The
        /// byte result is returned unchanged.
        /// </summary>
        public virtual byte rs_is_modified()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_is_modified", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.rs_is_modified();
            return returnValue;
        }
        
        /// <summary>
        /// The six ref doubles are written by the control and flow back into the caller's
        /// variables. C# requires each one to be assigned before the call, for example to 0, even
        /// though the values passed in may be overwritten.
        /// </summary>
        public virtual void trans_get_affine_params(string transform_name, ref double p1, ref double p2, ref double p3, ref double p4, ref double p5, ref double p6)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("trans_get_affine_params", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.trans_get_affine_params(transform_name, ref p1, ref p2, ref p3, ref p4, ref p5, ref p6);
        }
        
        /// <summary>
        /// Forwards the store id and file name. The byte result is returned raw; the wrapper does
        /// not read the file.
        /// </summary>
        public virtual byte bin_store_ins_file(int bin_store, string file_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_ins_file", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.bin_store_ins_file(bin_store, file_name);
            return returnValue;
        }
        
        /// <summary>
        /// Counterpart of bin_store_ins_file with the same argument shape. The byte result is
        /// passed back unchanged.
        /// </summary>
        public virtual byte bin_store_get_file(int bin_store, string file_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_get_file", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.bin_store_get_file(bin_store, file_name);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's string for the store unchanged.
        /// </summary>
        public virtual string bin_store_get_string(int bin_store)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_get_string", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.bin_store_get_string(bin_store);
            return returnValue;
        }
        
        /// <summary>
        /// Separate member from bin_store_get_string with an identical signature. The wrapper
        /// treats the two calls the same way and simply calls the matching member on the control.
        /// </summary>
        public virtual string bin_store_get_long_string(int bin_store)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_get_long_string", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.bin_store_get_long_string(bin_store);
            return returnValue;
        }
        
        /// <summary>
        /// Six strings forwarded in declaration order; swapping any two would silently pass the
        /// wrong value, because all of them share the same type. The int result is returned
        /// unchanged.
        /// </summary>
        public virtual int storage_add_local(string error_handling, string base_path, string archive_path, string config_file, string user_name, string call_parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("storage_add_local", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.storage_add_local(error_handling, base_path, archive_path, config_file, user_name, call_parameters);
            return returnValue;
        }
        
        /// <summary>
        /// Takes a server id, a connection name, an error handling string and call parameters.
        /// Returns the control's int unchanged.
        /// </summary>
        public virtual int storage_add_remote(int serverid, string connection_name, string error_handling, string call_parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("storage_add_remote", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.storage_add_remote(serverid, connection_name, error_handling, call_parameters);
            return returnValue;
        }
        
        /// <summary>
        /// return_bistore is a ref int that the control may write. The caller's variable receives
        /// whatever the control leaves in it, alongside the int result.
        /// </summary>
        public virtual int storage_get_file(int storage_id, string storage_name, int file_id, ref int return_bistore)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("storage_get_file", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.storage_get_file(storage_id, storage_name, file_id, ref return_bistore);
            return returnValue;
        }
        
        /// <summary>
        /// file_id is a ref int written back by the control, so the caller must pass an assigned
        /// variable and read it after the call.
        /// </summary>
        public virtual int storage_put_file(int storage_id, string storage_name, int store_parameters, ref int file_id)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("storage_put_file", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.storage_put_file(storage_id, storage_name, store_parameters, ref file_id);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the server id, the connection name and a store id, and returns the control's
        /// int unchanged.
        /// </summary>
        public virtual int remote_get_services(int server_id, string connection_name, int bin_store)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_get_services", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.remote_get_services(server_id, connection_name, bin_store);
            return returnValue;
        }
        
        /// <summary>
        /// post_data_len is not derived from post_data here, so the caller keeps the two
        /// consistent. A mismatched pair is passed exactly as given, and the int result comes back
        /// unchanged.
        /// </summary>
        public virtual int download_bin_store(string http_url, int http_port, string http_resource, string post_data, int post_data_len, int min_file_size, int bin_store)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("download_bin_store", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.download_bin_store(http_url, http_port, http_resource, post_data, post_data_len, min_file_size, bin_store);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's int size for the store with no conversion.
        /// </summary>
        public virtual int bin_store_get_size(int bin_store)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_get_size", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.bin_store_get_size(bin_store);
            return returnValue;
        }
        
        /// <summary>
        /// Non-alt counterpart of raster_set_local_path_alt. The path string is forwarded as given.
        /// </summary>
        public virtual void raster_set_local_path(string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("raster_set_local_path", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.raster_set_local_path(value);
        }
        
        /// <summary>
        /// Same argument list and order as raster_get_local_file_alt, but it calls the non-alt
        /// member on the control.
        /// </summary>
        public virtual void raster_get_local_file(double real_x1, double real_y1, double real_x2, double real_y2, int tile_size, string out_file_name, int quality)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("raster_get_local_file", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.raster_get_local_file(real_x1, real_y1, real_x2, real_y2, tile_size, out_file_name, quality);
        }
        
        /// <summary>
        /// Two strings, driver and value, forwarded in that order. The wrapper does not check the
        /// driver name.
        /// </summary>
        public virtual void raster_set_driver(string driver, string value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("raster_set_driver", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.raster_set_driver(driver, value);
        }
        
        /// <summary>
        /// Forwards only the context name. Undo state lives in the control, not in this wrapper.
        /// </summary>
        public virtual void context_undo_redo(string context_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_undo_redo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.context_undo_redo(context_name);
        }
        
        /// <summary>
        /// Takes a field name and returns the control's string unchanged.
        /// </summary>
        public virtual string rs_get_funz_fs(string field_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_get_funz_fs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.rs_get_funz_fs(field_name);
            return returnValue;
        }
        
        /// <summary>
        /// Five strings forwarded in declaration order: two operand contexts, a result context, an
        /// operation type and parameters. Because all are strings, a swapped order still compiles.
        /// </summary>
        public virtual void context_operator(string op1_context, string op2_context, string result_context, string operation_type, string parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_operator", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.context_operator(op1_context, op2_context, result_context, operation_type, parameters);
        }
        
        /// <summary>
        /// Forwards a single int key with no validation.
        /// </summary>
        public virtual void layer_delete_ntt(int ntt_key)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_delete_ntt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.layer_delete_ntt(ntt_key);
        }
        
        /// <summary>
        /// Takes an int store id instead of a single key. The wrapper passes it on unchanged.
        /// </summary>
        public virtual void layer_delete_ntt_list(int binstore)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_delete_ntt_list", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.layer_delete_ntt_list(binstore);
        }
        
        /// <summary>
        /// Both key codes are forwarded as ints with no range check. The byte result is returned
        /// raw.
        /// </summary>
        public virtual byte key_is_pressed(int virtual_key_code_1, int virtual_key_code_2)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("key_is_pressed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.key_is_pressed(virtual_key_code_1, virtual_key_code_2);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's int value unchanged. Compare with mouse_set_operation, which takes
        /// two such ints.
        /// </summary>
        public virtual int mouse_get_operation()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("mouse_get_operation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.mouse_get_operation();
            return returnValue;
        }
        
        /// <summary>
        /// Three strings forwarded unchanged. Index field syntax is parsed only by the control.
        /// </summary>
        public virtual void layer_index_create(string layer_name, string index_fields, string index_parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_index_create", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.layer_index_create(layer_name, index_fields, index_parameters);
        }
        
        /// <summary>
        /// Forwards the seek value as a string whatever the indexed field's type, and returns the
        /// control's int unchanged.
        /// </summary>
        public virtual int rs_index_seek(string to_seek_value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_index_seek", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.rs_index_seek(to_seek_value);
            return returnValue;
        }
        
        /// <summary>
        /// Index-based variant; rs_is_null_f does the same by field name. The byte result is
        /// returned raw.
        /// </summary>
        public virtual byte rs_is_null_i(int field_index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_is_null_i", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.rs_is_null_i(field_index);
            return returnValue;
        }
        
        /// <summary>
        /// Name-based variant of rs_is_null_i, with the same byte result handling.
        /// </summary>
        public virtual byte rs_is_null_f(string field_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_is_null_f", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.rs_is_null_f(field_name);
            return returnValue;
        }
        
        /// <summary>
        /// Takes no arguments, so what it commits is whatever state the control currently holds.
        /// </summary>
        public virtual void rs_commit()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_commit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.rs_commit();
        }
        
        /// <summary>
        /// The result is converted to double for the wrapper's signature; if the interface already
        /// returns double, the cast changes nothing.
        /// </summary>
        public virtual double rs_current_perimeter()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_current_perimeter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double returnValue = ((double)(this.ocx.rs_current_perimeter()));
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the context name, the extract parameters and a store id, and returns the
        /// control's int unchanged.
        /// </summary>
        public virtual int context_extract_ntts(string context_name, string extract_parameters, int bin_store)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_extract_ntts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.context_extract_ntts(context_name, extract_parameters, bin_store);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's int. The name's long matches a 32-bit int here, not the C# long
        /// type.
        /// </summary>
        public virtual int bin_store_get_long(int bin_store)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_get_long", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.bin_store_get_long(bin_store);
            return returnValue;
        }
        
        /// <summary>
        /// Same cast pattern as rs_current_perimeter: the control's result is returned as double.
        /// </summary>
        public virtual double bin_store_get_double(int bin_store)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_get_double", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double returnValue = ((double)(this.ocx.bin_store_get_double(bin_store)));
            return returnValue;
        }
        
        /// <summary>
        /// Forwards only the store id. What geometry counts as current is held in the control.
        /// </summary>
        public virtual void bin_store_ins_current_geometry(int bin_store)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_ins_current_geometry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.bin_store_ins_current_geometry(bin_store);
        }
        
        /// <summary>
        /// No arguments. Returns the control's int unchanged, with no interpretation of its value.
        /// </summary>
        public virtual int edit_undo_vertex()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("edit_undo_vertex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.edit_undo_vertex();
            return returnValue;
        }
        
        /// <summary>
        /// clear and goto_begin are bytes, not bools, so callers pass numeric values; the wrapper
        /// forwards them unchanged along with the name and parameters.
        /// </summary>
        public virtual byte context_set_ext(string context_name, byte clear, byte goto_begin, string context_parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_set_ext", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.context_set_ext(context_name, clear, goto_begin, context_parameters);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the transform name and its parameter string unchanged.
        /// </summary>
        public virtual void trans_define(string transform_name, string transform_params)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("trans_define", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.trans_define(transform_name, transform_params);
        }
        
        /// <summary>
        /// Adds one point (px, py) under the named transform. The wrapper keeps no list, so every
        /// point is sent to the control immediately.
        /// </summary>
        public virtual void trans_add_point(string transform_name, double px, double py, string point_params)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("trans_add_point", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.trans_add_point(transform_name, px, py, point_params);
        }
        
        /// <summary>
        /// Same string argument shape as trans_define, forwarded unchanged.
        /// </summary>
        public virtual void trans_commit(string transform_name, string transform_params)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("trans_commit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.trans_commit(transform_name, transform_params);
        }
        
        /// <summary>
        /// Forwards the cursor type as an int. This is separate from the inherited Control.Cursor
        /// property.
        /// </summary>
        public virtual void mouse_set_cursor(int cursor_type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("mouse_set_cursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.mouse_set_cursor(cursor_type);
        }
        
        /// <summary>
        /// Takes a layer name, unlike layer_get_max_key, which takes no arguments. Each calls its
        /// own member on the control.
        /// </summary>
        public virtual int layer_get_maxkey(string layer_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_get_maxkey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.layer_get_maxkey(layer_name);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the message text unchanged. The misspelling must match the interface member.
        /// </summary>
        public virtual void dispaly_message(string message)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("dispaly_message", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.dispaly_message(message);
        }
        
        /// <summary>
        /// Forwards the context name and the undo name unchanged.
        /// </summary>
        public virtual void context_undo_add(string context_name, string undo_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_undo_add", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.context_undo_add(context_name, undo_name);
        }
        
        /// <summary>
        /// Forwards only the context name to the control.
        /// </summary>
        public virtual void context_undo_restore(string context_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_undo_restore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.context_undo_restore(context_name);
        }
        
        /// <summary>
        /// list_count is a ref int the control may write. The returned string and the count arrive
        /// together, and the wrapper does not split the string on list_separator.
        /// </summary>
        public virtual string context_undo_getlist(string context_name, string list_separator, ref int list_count)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_undo_getlist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.context_undo_getlist(context_name, list_separator, ref list_count);
            return returnValue;
        }
        
        /// <summary>
        /// Source comes first and destination second. Swapping them would reverse the copy, and
        /// both are strings, so the compiler cannot catch it.
        /// </summary>
        public virtual void context_copy(string context_source, string context_dst)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_copy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.context_copy(context_source, context_dst);
        }
        
        /// <summary>
        /// value is declared as int although the name says short. The wrapper does no narrowing, so
        /// any reduction to a smaller size happens in the control.
        /// </summary>
        public virtual void bin_store_ins_short(int bin_store, int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_ins_short", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.bin_store_ins_short(bin_store, value);
        }
        
        /// <summary>
        /// Eleven arguments forwarded in declaration order, with serivce_name spelled as on the
        /// interface. parameters is an int here while call_parameters is a string. The int result
        /// is returned unchanged.
        /// </summary>
        public virtual int remote_call_server_ext(int request_type, int serverid, string connection_name, string serivce_name, int parameters, string user_tag, string context_dest, byte clear_dest, string field_bindings, string error_handling, string call_parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_call_server_ext", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.remote_call_server_ext(request_type, serverid, connection_name, serivce_name, parameters, user_tag, context_dest, clear_dest, field_bindings, error_handling, call_parameters);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the scale as a double unchanged; zero or negative values are not checked here.
        /// </summary>
        public virtual void zoom_to_scale(double scale_to_go)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("zoom_to_scale", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.zoom_to_scale(scale_to_go);
        }
        
        /// <summary>
        /// Two ints forwarded unchanged. The wrapper does not track what is locked, so matching
        /// unlock calls are left to the caller.
        /// </summary>
        public virtual void lock_refresh(int lock_what, int lock_value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lock_refresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.lock_refresh(lock_what, lock_value);
        }
        
        /// <summary>
        /// No arguments; returns the control's int count unchanged.
        /// </summary>
        public virtual int rs_current_num_vertexes()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_current_num_vertexes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.rs_current_num_vertexes();
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the session name unchanged.
        /// </summary>
        public virtual void layer_delete_from_session(string session_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_delete_from_session", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.layer_delete_from_session(session_name);
        }
        
        /// <summary>
        /// Three strings forwarded in order, with fileds_parameters spelled as on the interface.
        /// </summary>
        public virtual void img_compute_raster_infos(string image_name, string layer_destination, string fileds_parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("img_compute_raster_infos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.img_compute_raster_infos(image_name, layer_destination, fileds_parameters);
        }
        
        /// <summary>
        /// Returns the control's int unchanged. The wrapper does not record it, so freeing it later
        /// is up to the caller.
        /// </summary>
        public virtual int bin_store_create(int bin_store_type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_create", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.bin_store_create(bin_store_type);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards only the store id.
        /// </summary>
        public virtual void bin_store_commit(int bin_store)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_commit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.bin_store_commit(bin_store);
        }
        
        /// <summary>
        /// Forwards a 32-bit int value into the store.
        /// </summary>
        public virtual void bin_store_ins_long(int bin_store, int value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_ins_long", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.bin_store_ins_long(bin_store, value);
        }
        
        /// <summary>
        /// Forwards a double value into the store unchanged.
        /// </summary>
        public virtual void bin_store_ins_double(int bin_store, double value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_ins_double", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.bin_store_ins_double(bin_store, value);
        }
        
        /// <summary>
        /// The value is a byte, so callers convert a character to its byte value before the call.
        /// </summary>
        public virtual void bin_store_ins_char(int bin_store, byte value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_ins_char", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.bin_store_ins_char(bin_store, value);
        }
        
        /// <summary>
        /// value_len is passed separately from value and is not computed here, so the caller keeps
        /// the two consistent.
        /// </summary>
        public virtual void bin_store_ins_string(int bin_store, string value, int value_len)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_ins_string", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.bin_store_ins_string(bin_store, value, value_len);
        }
        
        /// <summary>
        /// Two-argument form of remote_register_server_ext. The int result is returned unchanged.
        /// </summary>
        public virtual int remote_register_server(string server_address, int server_port)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_register_server", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.remote_register_server(server_address, server_port);
            return returnValue;
        }
        
        /// <summary>
        /// Same arguments as remote_register_server but calls a different control member. Returns
        /// its int unchanged.
        /// </summary>
        public virtual int remote_server_byname(string server_address, int server_port)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_server_byname", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.remote_server_byname(server_address, server_port);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the server id and a parameter string, and returns the control's byte.
        /// </summary>
        public virtual byte remote_server_open(int serverid, string server_params)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_server_open", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.remote_server_open(serverid, server_params);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the server id, the connection name and the connection parameters, and returns
        /// the control's byte unchanged.
        /// </summary>
        public virtual byte remote_register_connection(int serverid, string connection_name, string connection_params)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_register_connection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.remote_register_connection(serverid, connection_name, connection_params);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's byte for the server and connection pair. The wrapper caches
        /// nothing.
        /// </summary>
        public virtual byte remote_connection_is_valid(int serverid, string connection_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_connection_is_valid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.remote_connection_is_valid(serverid, connection_name);
            return returnValue;
        }
        
        /// <summary>
        /// Six arguments forwarded in order. Compared with remote_call_server_ext, this form takes
        /// a store id and a user tag and fewer options.
        /// </summary>
        public virtual int remote_call_server(int request_type, int serverid, string connection_name, string function_name, int bin_store, string user_tag)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_call_server", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.remote_call_server(request_type, serverid, connection_name, function_name, bin_store, user_tag);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the request id, the layer name and filed_bindings, spelled as on the interface.
        /// </summary>
        public virtual byte remote_fill_layer(int request_id, string layer_name, string filed_bindings)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_fill_layer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.remote_fill_layer(request_id, layer_name, filed_bindings);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards only the server id and returns the control's byte.
        /// </summary>
        public virtual byte remote_server_close(int serverid)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_server_close", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.remote_server_close(serverid);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the store id. The wrapper keeps no record of stores, so calling this twice for
        /// the same id reaches the control twice.
        /// </summary>
        public virtual void bin_store_free(int bin_store)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_free", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.bin_store_free(bin_store);
        }
        
        /// <summary>
        /// No arguments; returns the control's int unchanged.
        /// </summary>
        public virtual int remote_check_request_queue()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_check_request_queue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.remote_check_request_queue();
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the request id and the parameter name, and returns the control's string.
        /// </summary>
        public virtual string remote_get_request_info(int request_id, string parameter)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_get_request_info", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.remote_get_request_info(request_id, parameter);
            return returnValue;
        }
        
        /// <summary>
        /// errors is a ref int written back by the control, returned alongside the int result.
        /// </summary>
        public virtual int remote_get_request_queue(ref int errors)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_get_request_queue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.remote_get_request_queue(ref errors);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards only the request id.
        /// </summary>
        public virtual void remote_clear_request(int request_id)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("remote_clear_request", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.remote_clear_request(request_id);
        }
        
        /// <summary>
        /// Same argument list as download_bin_store, except that the last argument is a local file
        /// name instead of a store id.
        /// </summary>
        public virtual int download_file(string http_url, int http_port, string http_resource, string post_data, int post_data_len, int min_file_size, string local_file_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("download_file", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.download_file(http_url, http_port, http_resource, post_data, post_data_len, min_file_size, local_file_name);
            return returnValue;
        }
        
        /// <summary>
        /// Same cast pattern as rs_current_perimeter: the result is returned as double.
        /// </summary>
        public virtual double rs_current_area()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_current_area", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double returnValue = ((double)(this.ocx.rs_current_area()));
            return returnValue;
        }
        
        /// <summary>
        /// Three strings forwarded in order: image, destination layer, parameters.
        /// </summary>
        public virtual void img_mask(string image_name, string layer_destination, string parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("img_mask", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.img_mask(image_name, layer_destination, parameters);
        }
        
        /// <summary>
        /// Forwards only the image name.
        /// </summary>
        public virtual void img_preview(string image_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("img_preview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.img_preview(image_name);
        }
        
        /// <summary>
        /// Target context comes first and clip context second; both are strings, so order mistakes
        /// compile.
        /// </summary>
        public virtual void context_clip(string context_name, string clip_context, string parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_clip", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.context_clip(context_name, clip_context, parameters);
        }
        
        /// <summary>
        /// Forwards the context name and the parameter string unchanged.
        /// </summary>
        public virtual void context_apply(string context_name, string parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_apply", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.context_apply(context_name, parameters);
        }
        
        /// <summary>
        /// Source and destination contexts, then source and destination keys, forwarded in that
        /// order.
        /// </summary>
        public virtual void context_copy_ntt(string context_source, string context_dst, int source_key, int dest_key)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_copy_ntt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.context_copy_ntt(context_source, context_dst, source_key, dest_key);
        }
        
        /// <summary>
        /// No arguments; returns the control's int count.
        /// </summary>
        public virtual int rs_count()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_count", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.rs_count();
            return returnValue;
        }
        
        /// <summary>
        /// Returns an int handle value from the control unchanged. free_dbcad_ntt and
        /// layer_import_ntt take an int of the same name.
        /// </summary>
        public virtual int rs_current_dbcad_ntt()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_current_dbcad_ntt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.rs_current_dbcad_ntt();
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the int unchanged. The wrapper does not track which values have been freed.
        /// </summary>
        public virtual void free_dbcad_ntt(int dbcad_ntt)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("free_dbcad_ntt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.free_dbcad_ntt(dbcad_ntt);
        }
        
        /// <summary>
        /// Takes only the store id; no value accompanies it.
        /// </summary>
        public virtual void bin_store_ins_null(int bin_store)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("bin_store_ins_null", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.bin_store_ins_null(bin_store);
        }
        
        /// <summary>
        /// Forwards the context name and returns the control's int.
        /// </summary>
        public virtual int context_count(string context_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_count", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.context_count(context_name);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards only the theme name.
        /// </summary>
        public virtual void theme_define(string theme_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("theme_define", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.theme_define(theme_name);
        }
        
        /// <summary>
        /// Three strings in order: theme, filter, style. The byte result is returned raw.
        /// </summary>
        public virtual byte theme_add_filter(string theme_name, string filter_name, string style_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("theme_add_filter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.theme_add_filter(theme_name, filter_name, style_name);
            return returnValue;
        }
        
        /// <summary>
        /// Theme first, context second. The byte result is returned unchanged.
        /// </summary>
        public virtual byte theme_bind(string theme_name, string context_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("theme_bind", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.theme_bind(theme_name, context_name);
            return returnValue;
        }
        
        /// <summary>
        /// Takes only the context name, not a theme name.
        /// </summary>
        public virtual void theme_unbind(string context_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("theme_unbind", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.theme_unbind(context_name);
        }
        
        /// <summary>
        /// Forwards the session and filter names and returns the control's byte.
        /// </summary>
        public virtual byte session_add_from_filter(string session_name, string filter_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("session_add_from_filter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.session_add_from_filter(session_name, filter_name);
            return returnValue;
        }
        
        /// <summary>
        /// The first parameter is named session_name although the method acts on a context. It is
        /// forwarded unchanged either way.
        /// </summary>
        public virtual void context_set_config(string session_name, string config_parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_set_config", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.context_set_config(session_name, config_parameters);
        }
        
        /// <summary>
        /// Forwards the filter name and returns the control's byte.
        /// </summary>
        public virtual byte filter_set_check(string filter_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("filter_set_check", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.filter_set_check(filter_name);
            return returnValue;
        }
        
        /// <summary>
        /// No arguments; the byte answer depends on state held in the control.
        /// </summary>
        public virtual byte rs_check_filter()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_check_filter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.rs_check_filter();
            return returnValue;
        }
        
        /// <summary>
        /// Two operation ints in order, current then next. Returns the control's byte.
        /// </summary>
        public virtual byte mouse_set_operation(int current_operation, int next_operation)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("mouse_set_operation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.mouse_set_operation(current_operation, next_operation);
            return returnValue;
        }
        
        /// <summary>
        /// pixel_coordinates is a byte flag passed as given, followed by the two range doubles.
        /// </summary>
        public virtual void pick_set_window(byte pixel_coordinates, double wnd_range_x, double wnd_range_y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("pick_set_window", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.pick_set_window(pixel_coordinates, wnd_range_x, wnd_range_y);
        }
        
        /// <summary>
        /// Single-argument form of context_set_ext; returns the control's byte.
        /// </summary>
        public virtual byte context_set(string context_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_set", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.context_set(context_name);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the context name unchanged.
        /// </summary>
        public virtual void context_clear(string context_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_clear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.context_clear(context_name);
        }
        
        /// <summary>
        /// Box corners (x1, y1) and (x2, y2) plus an options string, forwarded unchanged. Returns
        /// the control's int.
        /// </summary>
        public virtual int pick_xy(double x1, double y1, double x2, double y2, string options)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("pick_xy", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.pick_xy(x1, y1, x2, y2, options);
            return returnValue;
        }
        
        /// <summary>
        /// No arguments; returns the control's int.
        /// </summary>
        public virtual int filter_count()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("filter_count", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.filter_count();
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the int argument and returns the control's int. The name is spelled as on the
        /// interface.
        /// </summary>
        public virtual int filter_is_majour_of(int requested)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("filter_is_majour_of", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.filter_is_majour_of(requested);
            return returnValue;
        }
        
        /// <summary>
        /// Takes a layer_name although the name says context. Forwarded unchanged.
        /// </summary>
        public virtual void context_zorder(string layer_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_zorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.context_zorder(layer_name);
        }
        
        /// <summary>
        /// Returns the control's string for the session unchanged.
        /// </summary>
        public virtual string session_get_layer(string session_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("session_get_layer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.session_get_layer(session_name);
            return returnValue;
        }
        
        /// <summary>
        /// Parameter named session_name; forwarded unchanged, and the string result is returned.
        /// </summary>
        public virtual string context_get_style(string session_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_get_style", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.context_get_style(session_name);
            return returnValue;
        }
        
        /// <summary>
        /// Same shape as context_get_style, calling the theme member.
        /// </summary>
        public virtual string context_get_theme(string session_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_get_theme", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.context_get_theme(session_name);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the context name and the parameter name, and returns the control's string.
        /// </summary>
        public virtual string context_get_config(string context_name, string param_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_get_config", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.context_get_config(context_name, param_name);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the control's byte unchanged, without mapping it to any enum.
        /// </summary>
        public virtual byte context_get_type(string context_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("context_get_type", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.context_get_type(context_name);
            return returnValue;
        }
        
        /// <summary>
        /// x1 and y1 are ref doubles written by the control, chosen by what_to_get. The caller must
        /// assign both before the call.
        /// </summary>
        public virtual void window_get_coordinate(string what_to_get, ref double x1, ref double y1)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("window_get_coordinate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.window_get_coordinate(what_to_get, ref x1, ref y1);
        }
        
        /// <summary>
        /// Forwards the key and one point.
        /// </summary>
        public virtual void layer_insert_point(int key, double x1, double y1)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_insert_point", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.layer_insert_point(key, x1, y1);
        }
        
        /// <summary>
        /// Forwards the key and two corners without reordering them.
        /// </summary>
        public virtual void layer_insert_rectangle(int key, double x1, double y1, double x2, double y2)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_insert_rectangle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.layer_insert_rectangle(key, x1, y1, x2, y2);
        }
        
        /// <summary>
        /// Parameter named context_name although the method acts on a layer. The three strings are
        /// forwarded in order.
        /// </summary>
        public virtual byte layer_define_custom_field(string context_name, string field_name, string custom_function)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_define_custom_field", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.layer_define_custom_field(context_name, field_name, custom_function);
            return returnValue;
        }
        
        /// <summary>
        /// No-argument form, distinct from layer_get_maxkey, which takes a name.
        /// </summary>
        public virtual int layer_get_max_key()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_get_max_key", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.layer_get_max_key();
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the image name. The wrapper does not track open buffers, so pairing it with
        /// img_close_buffer is left to the caller.
        /// </summary>
        public virtual void img_open_buffer(string image_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("img_open_buffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.img_open_buffer(image_name);
        }
        
        /// <summary>
        /// Forwards the image, layer and parameters in that order.
        /// </summary>
        public virtual void img_fill_buffer(string image_name, string layer_name, string parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("img_fill_buffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.img_fill_buffer(image_name, layer_name, parameters);
        }
        
        /// <summary>
        /// Forwards only the image name.
        /// </summary>
        public virtual void img_close_buffer(string image_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("img_close_buffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.img_close_buffer(image_name);
        }
        
        /// <summary>
        /// Forwards the image name and the filter parameters unchanged.
        /// </summary>
        public virtual void img_apply_filter(string image_name, string parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("img_apply_filter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.img_apply_filter(image_name, parameters);
        }
        
        /// <summary>
        /// Image, destination layer and parameters, forwarded in order.
        /// </summary>
        public virtual void img_vectorialize(string image_name, string layer_destination, string parameters)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("img_vectorialize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.img_vectorialize(image_name, layer_destination, parameters);
        }
        
        /// <summary>
        /// Forwards the key and the raster file name. The file is not opened here.
        /// </summary>
        public virtual void layer_insert_raster(int key, string raster_file_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_insert_raster", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.layer_insert_raster(key, raster_file_name);
        }
        
        /// <summary>
        /// Also the target of the delegate registered in the constructor, so the null check guards
        /// AxHost's about-box path too.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Forwards the zoom type and a centre point (center_x, center_y) unchanged.
        /// </summary>
        public virtual void zoom(int zoom_type, double center_x, double center_y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("zoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.zoom(zoom_type, center_x, center_y);
        }
        
        /// <summary>
        /// Takes an int from rs_current_dbcad_ntt and a key, and forwards both unchanged.
        /// </summary>
        public virtual void layer_import_ntt(int dbcad_ntt, int ntt_key)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_import_ntt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.layer_import_ntt(dbcad_ntt, ntt_key);
        }
        
        /// <summary>
        /// The layer type is a byte passed as given. The wrapper defines no constants for it.
        /// </summary>
        public virtual void layer_define(string layer_name, byte type_of_layer)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("layer_define", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.layer_define(layer_name, type_of_layer);
        }
        
        /// <summary>
        /// No arguments; the call is synchronous, so it returns when the control's render returns.
        /// </summary>
        public virtual void render()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("render", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.render();
        }
        
        /// <summary>
        /// Forwards the descriptor name and its spec string unchanged.
        /// </summary>
        public virtual void rs_define(string descriptor_name, string descriptor_specs)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_define", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.rs_define(descriptor_name, descriptor_specs);
        }
        
        /// <summary>
        /// Descriptor first, layer second, both strings.
        /// </summary>
        public virtual void rs_bind(string descriptor_name, string layer_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_bind", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.rs_bind(descriptor_name, layer_name);
        }
        
        /// <summary>
        /// Forwards the key and returns the control's byte.
        /// </summary>
        public virtual byte rs_goto_key(int key)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_goto_key", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.rs_goto_key(key);
            return returnValue;
        }
        
        /// <summary>
        /// No arguments; returns the control's int key.
        /// </summary>
        public virtual int rs_current_key()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_current_key", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.rs_current_key();
            return returnValue;
        }
        
        /// <summary>
        /// The wrapper holds no position between the rs_ calls. Whatever rs_goto_begin, rs_eof and
        /// rs_goto_next move or report lives in the control, so all callers of one wrapper share
        /// it.
        /// </summary>
        public virtual void rs_goto_begin()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_goto_begin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.rs_goto_begin();
        }
        
        /// <summary>
        /// Returns the control's raw byte; callers test it numerically, not as a bool.
        /// </summary>
        public virtual byte rs_eof()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_eof", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.rs_eof();
            return returnValue;
        }
        
        /// <summary>
        /// No arguments and no result; any change happens inside the control.
        /// </summary>
        public virtual void rs_goto_next()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_goto_next", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.rs_goto_next();
        }
        
        /// <summary>
        /// Index-based string setter; rs_set_fs is the name-based twin. The field index is not
        /// checked here.
        /// </summary>
        public virtual void rs_set_is(int field_index, string field_value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_set_is", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.rs_set_is(field_index, field_value);
        }
        
        /// <summary>
        /// Index-based string getter. Returns the control's string unchanged.
        /// </summary>
        public virtual string rs_get_is(int field_index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_get_is", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.rs_get_is(field_index);
            return returnValue;
        }
        
        /// <summary>
        /// Name-based string setter, forwarded unchanged.
        /// </summary>
        public virtual void rs_set_fs(string field_name, string field_value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_set_fs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.rs_set_fs(field_name, field_value);
        }
        
        /// <summary>
        /// Name-based string getter; the wrapper maps no null or empty result.
        /// </summary>
        public virtual string rs_get_fs(string field_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_get_fs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string returnValue = this.ocx.rs_get_fs(field_name);
            return returnValue;
        }
        
        /// <summary>
        /// Index-based int setter.
        /// </summary>
        public virtual void rs_set_il(int field_index, int field_value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_set_il", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.rs_set_il(field_index, field_value);
        }
        
        /// <summary>
        /// Index-based int getter; returns the control's int.
        /// </summary>
        public virtual int rs_get_il(int field_index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_get_il", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.rs_get_il(field_index);
            return returnValue;
        }
        
        /// <summary>
        /// Name-based int setter.
        /// </summary>
        public virtual void rs_set_fl(string field_name, int field_value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_set_fl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.rs_set_fl(field_name, field_value);
        }
        
        /// <summary>
        /// Name-based int getter.
        /// </summary>
        public virtual int rs_get_fl(string field_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_get_fl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.rs_get_fl(field_name);
            return returnValue;
        }
        
        /// <summary>
        /// Index-based double setter, forwarded unchanged.
        /// </summary>
        public virtual void rs_set_id(int field_index, double field_value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_set_id", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.rs_set_id(field_index, field_value);
        }
        
        /// <summary>
        /// Index-based double getter, with the same cast as rs_current_perimeter.
        /// </summary>
        public virtual double rs_get_id(int field_index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_get_id", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double returnValue = ((double)(this.ocx.rs_get_id(field_index)));
            return returnValue;
        }
        
        /// <summary>
        /// Name-based double setter.
        /// </summary>
        public virtual void rs_set_fd(string field_name, double field_value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_set_fd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.rs_set_fd(field_name, field_value);
        }
        
        /// <summary>
        /// Name-based double getter, returned as double.
        /// </summary>
        public virtual double rs_get_fd(string field_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("rs_get_fd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double returnValue = ((double)(this.ocx.rs_get_fd(field_name)));
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the session name and the layer name.
        /// </summary>
        public virtual void session_define(string session_name, string layer_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("session_define", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.session_define(session_name, layer_name);
        }
        
        /// <summary>
        /// Forwards a single int index.
        /// </summary>
        public virtual void session_add(int ntt_index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("session_add", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.session_add(ntt_index);
        }
        
        /// <summary>
        /// Forwards the index and returns the control's byte.
        /// </summary>
        public virtual byte session_exists(int ntt_index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("session_exists", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.session_exists(ntt_index);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the index and returns the control's byte unchanged.
        /// </summary>
        public virtual byte session_rem(int ntt_index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("session_rem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.session_rem(ntt_index);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the style name and its property string unchanged.
        /// </summary>
        public virtual void style_define(string style_name, string style_properties)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("style_define", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.style_define(style_name, style_properties);
        }
        
        /// <summary>
        /// Style first, context second. Returns the control's byte.
        /// </summary>
        public virtual byte style_bind(string style_name, string context_name)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("style_bind", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.style_bind(style_name, context_name);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the context name and the double factor, and returns the control's byte.
        /// </summary>
        public virtual byte zoom_extension(string context_name, double min_pixel_factor)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("zoom_extension", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            byte returnValue = this.ocx.zoom_extension(context_name, min_pixel_factor);
            return returnValue;
        }
        
        /// <summary>
        /// Forwards the filter name and its criteria string. The criteria are not parsed here.
        /// </summary>
        public virtual void filter_define(string filter_name, string criteria)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("filter_define", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.filter_define(filter_name, criteria);
        }
        
        /// <summary>
        /// AxHost hook for connecting events. It passes ocx to the connection point, so events can
        /// connect only after AttachInterfaces has stored a non-null ocx.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxmeltetiaEventMulticaster(this);
                // The cookie ties the multicaster to the control's _DmeltetiaEvents connection
                // point. It must be kept in this field, because DetachSink needs the same cookie
                // to disconnect. Any exception from either step is swallowed. If that happens, the
                // wrapper stays usable for method calls, but none of its events will fire.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(lordeLix._DmeltetiaEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink with the stored cookie. If CreateSink never assigned cookie, calling
        /// Disconnect on null throws NullReferenceException, and this catch absorbs that as well,
        /// so no exception leaves this method.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost hook that fills ocx. It is the only place ocx is assigned in this class.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx fails or the cast to _Dmeltetia fails, the exception is swallowed and
                // ocx stays null. Every later method call then throws InvalidActiveXStateException
                // instead of reaching the control.
                this.ocx = ((lordeLix._Dmeltetia)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// The field is read and invoked on the calling thread. With no subscribers the field is
        /// null and the call does nothing; exceptions thrown by handlers are not caught.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DmeltetiaEvents_MouseMoveEvent e)
        {
            if ((this.OnMouseMoveEvent != null))
            {
                this.OnMouseMoveEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes MouseMoveMap handlers synchronously. Nothing happens when the field is null.
        /// </summary>
        internal void RaiseOnMouseMoveMap(object sender, _DmeltetiaEvents_MouseMoveMapEvent e)
        {
            if ((this.OnMouseMoveMap != null))
            {
                this.OnMouseMoveMap(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes MouseClickMap handlers synchronously, passing sender and e through unchanged.
        /// </summary>
        internal void RaiseOnMouseClickMap(object sender, _DmeltetiaEvents_MouseClickMapEvent e)
        {
            if ((this.OnMouseClickMap != null))
            {
                this.OnMouseClickMap(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes RemoteReady handlers. sender and e reach them exactly as given.
        /// </summary>
        internal void RaiseOnRemoteReady(object sender, _DmeltetiaEvents_RemoteReadyEvent e)
        {
            if ((this.OnRemoteReady != null))
            {
                this.OnRemoteReady(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes EntityDrawn handlers synchronously on the calling thread.
        /// </summary>
        internal void RaiseOnEntityDrawn(object sender, _DmeltetiaEvents_EntityDrawnEvent e)
        {
            if ((this.OnEntityDrawn != null))
            {
                this.OnEntityDrawn(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes MouseDblCkickMap handlers. Nothing happens when the field is null.
        /// </summary>
        internal void RaiseOnMouseDblCkickMap(object sender, _DmeltetiaEvents_MouseDblCkickMapEvent e)
        {
            if ((this.OnMouseDblCkickMap != null))
            {
                this.OnMouseDblCkickMap(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes KeyboardKeyPressed handlers, passing the arguments through unchanged.
        /// </summary>
        internal void RaiseOnKeyboardKeyPressed(object sender, _DmeltetiaEvents_KeyboardKeyPressedEvent e)
        {
            if ((this.OnKeyboardKeyPressed != null))
            {
                this.OnKeyboardKeyPressed(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ContextEdit handlers synchronously.
        /// </summary>
        internal void RaiseOnContextEdit(object sender, _DmeltetiaEvents_ContextEditEvent e)
        {
            if ((this.OnContextEdit != null))
            {
                this.OnContextEdit(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes MouseWindowMap handlers. Nothing happens when the field is null.
        /// </summary>
        internal void RaiseOnMouseWindowMap(object sender, _DmeltetiaEvents_MouseWindowMapEvent e)
        {
            if ((this.OnMouseWindowMap != null))
            {
                this.OnMouseWindowMap(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes MouseDrag handlers. As with the other raise methods, no lock is taken here,
        /// unlike in the event accessors.
        /// </summary>
        internal void RaiseOnMouseDrag(object sender, _DmeltetiaEvents_MouseDragEvent e)
        {
            if ((this.OnMouseDrag != null))
            {
                this.OnMouseDrag(sender, e);
            }
        }
    }
}
