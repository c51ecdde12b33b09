/*
 * Turns callbacks from a COM control's event interface into .NET events. The control calls a
 * method on AxmeltetiaEventMulticaster, which copies that call's arguments into the matching
 * _DmeltetiaEvents_*Event object. It then hands that object to the matching RaiseOn method of its
 * Axmeltetia parent, passing the parent as sender. The delegates at the end give each argument
 * class a handler signature of the (object sender, args) form. The argument classes are plain
 * holders of public, writable fields, and their constructors store each value as received, with no
 * checks or conversion.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxlordeLix
{
	/// <summary>
	/// Holds the mouse-move arguments exactly as the callback delivers them; x and y are ints here,
	/// unlike the double coordinates carried by the other mouse classes below.
	/// </summary>
	public class _DmeltetiaEvents_MouseMoveEvent
	{
	  public short  button;
	  public short  shift;
	  public int    x;
	  public int    y;

	  public _DmeltetiaEvents_MouseMoveEvent( short button, short shift, int x, int y)
	  {
	    this.button = button;
	    this.shift  = shift;
	    this.x      = x;
	    this.y      = y;
	  }
	}

	/// <summary>
	/// Carries only a coordinate pair, with no button or shift state, so handlers that need
	/// modifier keys must take them from the MouseMove event instead.
	/// </summary>
	public class _DmeltetiaEvents_MouseMoveMapEvent
	{
	  public double map_x;
	  public double map_y;

	  public _DmeltetiaEvents_MouseMoveMapEvent( double map_x, double map_y)
	  {
	    this.map_x = map_x;
	    this.map_y = map_y;
	  }
	}

	/// <summary>
	/// mouse_button is a byte passed through as received; nothing here maps its values to
	/// System.Windows.Forms.MouseButtons.
	/// </summary>
	public class _DmeltetiaEvents_MouseClickMapEvent
	{
	  public byte   mouse_button;
	  public double map_x;
	  public double map_y;

	  public _DmeltetiaEvents_MouseClickMapEvent( byte mouse_button, double map_x, double map_y)
	  {
	    this.mouse_button = mouse_button;
	    this.map_x        = map_x;
	    this.map_y        = map_y;
	  }
	}

	/// <summary>
	/// Fields are copied straight from the RemoteReady callback; success is an int rather than a
	/// bool, so its values reach handlers uninterpreted and each handler decides what counts as
	/// success.
	/// </summary>
	public class _DmeltetiaEvents_RemoteReadyEvent
	{
	  public int    server_id;
	  public string connection_name;	
	  public string function_name;
	  public int    request_id;
	  public string user_tag;
	  public int    success;

	  public _DmeltetiaEvents_RemoteReadyEvent( int server_id, string connection_name, string function_name, int request_id, string user_tag, int success)
	  {
	    this.server_id       = server_id;
	    this.connection_name = connection_name;
	    this.function_name   = function_name;
	    this.request_id      = request_id;
	    this.user_tag        = user_tag;
	    this.success         = success;
	  }
	}

	/// <summary>
	/// Pairs a context name string with ntt_id, both stored exactly as the callback supplied them.
	/// </summary>
	public class _DmeltetiaEvents_EntityDrawnEvent
	{
	  public string context_name;
	  public int    ntt_id;

	  public _DmeltetiaEvents_EntityDrawnEvent( string context_name, int ntt_id)
	  {
	    this.context_name = context_name;
	    this.ntt_id       = ntt_id;
	  }
	}

	/// <summary>
	/// Same field layout as the MouseClickMap argument class, but a separate type with its own
	/// delegate, so handlers for one event cannot be attached to the other.
	/// </summary>
	public class _DmeltetiaEvents_MouseDblCkickMapEvent
	{
	  public byte   mouse_button;
	  public double map_x;
	  public double map_y;

	  public _DmeltetiaEvents_MouseDblCkickMapEvent( byte mouse_button, double map_x, double map_y)
	  {
	    this.mouse_button = mouse_button;
	    this.map_x        = map_x;
	    this.map_y        = map_y;
	  }
	}

	public class _DmeltetiaEvents_KeyboardKeyPressedEvent
	{
	  /// <summary>
	  /// nChar is an int as delivered by the callback; no conversion to a char or to a Keys value
	  /// happens here.
	  /// </summary>
	  public int nChar;

	  public _DmeltetiaEvents_KeyboardKeyPressedEvent( int nChar)
	  {
	    this.nChar = nChar;
	  }
	}

	public class _DmeltetiaEvents_ContextEditEvent
	{
	  public string context_name;

	  public _DmeltetiaEvents_ContextEditEvent( string context_name)
	  {
	    this.context_name = context_name;
	  }
	}

	/// <summary>
	/// Holds two coordinate pairs; it shares its layout with _DmeltetiaEvents_MouseDragEvent but is
	/// a distinct type, so the two events need separate handlers.
	/// </summary>
	public class _DmeltetiaEvents_MouseWindowMapEvent
	{
	  public double map_x1;
	  public double map_y1;
	  public double map_x2;
	  public double map_y2;

	  public _DmeltetiaEvents_MouseWindowMapEvent( double map_x1, double map_y1, double map_x2, double map_y2)
	  {
	    this.map_x1 = map_x1;
	    this.map_y1 = map_y1;
	    this.map_x2 = map_x2;
	    this.map_y2 = map_y2;
	  }
	}

	public class _DmeltetiaEvents_MouseDragEvent
	{
	  public double map_x1;
	  public double map_y1;
	  public double map_x2;
	  public double map_y2;

	  public _DmeltetiaEvents_MouseDragEvent( double map_x1, double map_y1, double map_x2, double map_y2)
	  {
	    this.map_x1 = map_x1;
	    this.map_y1 = map_y1;
	    this.map_x2 = map_x2;
	    this.map_y2 = map_y2;
	  }
	}

	
	/// <summary>
	/// Implements the control's event sink interface; ClassInterfaceType.None exposes no generated
	/// class interface to COM, so the control reaches these methods only through
	/// lordeLix._DmeltetiaEvents.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxmeltetiaEventMulticaster : lordeLix._DmeltetiaEvents
	{
	  /// <summary>
	  /// Set only in the constructor and used as both target and sender for every forwarded event;
	  /// if it is null, every callback throws NullReferenceException when it calls a RaiseOn
	  /// method.
	  /// </summary>
	  Axmeltetia parent;

      public AxmeltetiaEventMulticaster(Axmeltetia parent)
      {
         this.parent = parent;
      }

	  /// <summary>
	  /// Each callback is virtual, so a subclass can override a single method to change or drop the
	  /// forwarding of that one event while keeping the others.
	  /// </summary>
	  public virtual void MouseMove(short button, short shift, int x, int y)
	  {
	    _DmeltetiaEvents_MouseMoveEvent e = 
	       new _DmeltetiaEvents_MouseMoveEvent( button, shift, x, y);

	    // The sender argument is parent rather than this multicaster, so handlers see the control
	    // itself as the event source.
	    parent.RaiseOnMouseMoveEvent(parent, e);
	  }
	
	  public virtual void MouseMoveMap(double map_x, double map_y)
	  {
	    _DmeltetiaEvents_MouseMoveMapEvent e = 
	       new _DmeltetiaEvents_MouseMoveMapEvent( map_x, map_y);

	    parent.RaiseOnMouseMoveMap(parent, e);
	  }
	
	  public virtual void MouseClickMap(byte mouse_button, double map_x, double map_y)
	  {
	    _DmeltetiaEvents_MouseClickMapEvent e = 
	       new _DmeltetiaEvents_MouseClickMapEvent( mouse_button, map_x, map_y);

	    parent.RaiseOnMouseClickMap(parent, e);
	  }
	
	  /// <summary>
	  /// All six arguments are forwarded in the same order the interface supplies them; request_id
	  /// and user_tag come back to handlers unchanged.
	  /// </summary>
	  public virtual void RemoteReady(int server_id, string connection_name, string function_name, int request_id, string user_tag, int success)
	  {
	    _DmeltetiaEvents_RemoteReadyEvent e = 
	       new _DmeltetiaEvents_RemoteReadyEvent( server_id, connection_name, function_name, request_id, user_tag, success);

	    parent.RaiseOnRemoteReady( parent, e);
	  }
	
	  public virtual void EntityDrawn(string context_name, int ntt_id)
	  {
	    _DmeltetiaEvents_EntityDrawnEvent e = 
	       new _DmeltetiaEvents_EntityDrawnEvent( context_name, ntt_id);

	    parent.RaiseOnEntityDrawn( parent, e);
	  }
	
	  public virtual void MouseDblCkickMap(byte mouse_button, double map_x, double map_y)
	  {
	    _DmeltetiaEvents_MouseDblCkickMapEvent e = 
	       new _DmeltetiaEvents_MouseDblCkickMapEvent( mouse_button, map_x, map_y);

  	   parent.RaiseOnMouseDblCkickMap( parent, e);
	  }

	  public virtual void KeyboardKeyPressed(int nChar)
	  {
	    _DmeltetiaEvents_KeyboardKeyPressedEvent e = 
	       new _DmeltetiaEvents_KeyboardKeyPressedEvent( nChar);

	    parent.RaiseOnKeyboardKeyPressed( parent, e);
	  }

	  public virtual void ContextEdit(string context_name)
	  {
	    _DmeltetiaEvents_ContextEditEvent e = 
	       new _DmeltetiaEvents_ContextEditEvent( context_name);

	    parent.RaiseOnContextEdit( parent, e);
	  }

	  public virtual void MouseWindowMap(double map_x1, double map_y1, double map_x2, double map_y2)
	  {
	    _DmeltetiaEvents_MouseWindowMapEvent e = 
	       new _DmeltetiaEvents_MouseWindowMapEvent( map_x1, map_y1, map_x2, map_y2);

	    parent.RaiseOnMouseWindowMap( parent, e);
	  }

	  /// <summary>
	  /// Built the same way as MouseWindowMap but raised through RaiseOnMouseDrag, so each of the
	  /// two events reaches its own handlers.
	  /// </summary>
	  public virtual void MouseDrag(double map_x1, double map_y1, double map_x2, double map_y2)
	  {
	    _DmeltetiaEvents_MouseDragEvent e = 
	       new _DmeltetiaEvents_MouseDragEvent( map_x1, map_y1, map_x2, map_y2);

	    parent.RaiseOnMouseDrag( parent, e);
	  }
   }

	/// <summary>
	/// Every handler takes (object sender, args). The argument classes derive directly from object
	/// rather than System.EventArgs, so each event needs its own delegate type declared here.
	/// </summary>
	public delegate void _DmeltetiaEvents_MouseMoveEventHandler(object sender, _DmeltetiaEvents_MouseMoveEvent e);
	public delegate void _DmeltetiaEvents_MouseMoveMapEventHandler(object sender, _DmeltetiaEvents_MouseMoveMapEvent e);
	public delegate void _DmeltetiaEvents_MouseClickMapEventHandler(object sender, _DmeltetiaEvents_MouseClickMapEvent e);
	public delegate void _DmeltetiaEvents_RemoteReadyEventHandler(object sender, _DmeltetiaEvents_RemoteReadyEvent e);
	public delegate void _DmeltetiaEvents_EntityDrawnEventHandler(object sender, _DmeltetiaEvents_EntityDrawnEvent e);
	public delegate void _DmeltetiaEvents_MouseDblCkickMapEventHandler(object sender, _DmeltetiaEvents_MouseDblCkickMapEvent e);
	public delegate void _DmeltetiaEvents_KeyboardKeyPressedEventHandler(object sender, _DmeltetiaEvents_KeyboardKeyPressedEvent e);
	public delegate void _DmeltetiaEvents_ContextEditEventHandler(object sender, _DmeltetiaEvents_ContextEditEvent e);
	public delegate void _DmeltetiaEvents_MouseWindowMapEventHandler(object sender, _DmeltetiaEvents_MouseWindowMapEvent e);
	public delegate void _DmeltetiaEvents_MouseDragEventHandler(object sender, _DmeltetiaEvents_MouseDragEvent e);
 }
