/*
 * Wraps an ActiveX label-printing control for Windows Forms. AxHost creates the COM object from
 * the class ID, and AttachInterfaces casts it to the _SYNONIX interface and stores it in ocx.
 * CreateSink connects an event multicaster to the control's __SYNONIX connection point. Each
 * public member first checks that ocx is set, then forwards to the COM member of the same name.
 * Overloads with fewer arguments fill in fixed defaults and call the interface through reflection.
 * Apart from ocx and the event hookup, the wrapper keeps no state, so any ordering between port,
 * job and drawing calls is left to the control.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxIObjSafetyEPL
{
	/// <summary>
	/// The class ID in this attribute and the string passed to the base constructor must name the
	/// same COM class, because AxHost creates the control from it.
	/// </summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{716b7e64-7d22-4357-8f5e-1629a5d75895}")]
	[System.ComponentModel.DesignTimeVisibleAttribute(true)]
	public class AxSYNONIX : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Typed COM interface, assigned only in AttachInterfaces; while it is null, every property
		/// and method below throws InvalidActiveXStateException instead of calling the control.
		/// </summary>
		private IObjSafetyEPL._SYNONIX ocx;
		/// <summary>
		/// Event sink object handed to the connection point; it is created in CreateSink together
		/// with the cookie.
		/// </summary>
		private AxSYNONIXEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection-point cookie from CreateSink; DetachSink disconnects it to stop event
		/// delivery.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

		public AxSYNONIX() : base("716b7e64-7d22-4357-8f5e-1629a5d75895")
		{
		}

		/// <summary>
		/// Hidden keeps the designer from serializing Caption into form code, so it is read or set
		/// only at run time through the live control.
		/// </summary>
		[DispId(0x68030000)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object Caption
		{
			get
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Caption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Caption;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Caption", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Caption = value;
			}
		}
        #region IEpl
		/// <summary>
		/// Default overload: opens "LPT1" by invoking the interface's Open_Port through reflection.
		/// Unlike the typed overload, errors raised by the control arrive wrapped in
		/// TargetInvocationException.
		/// </summary>
		public virtual object Open_Port()
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Open_Port", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            object[] objArray = new object[] { "LPT1" };
            return typeof(IObjSafetyEPL._SYNONIX).GetMethod("Open_Port").Invoke(this.ocx, objArray);
		}

		/// <summary>
		/// Typed overload: the argument goes straight to the control, and its exceptions surface
		/// without reflection wrapping.
		/// </summary>
		public virtual object Open_Port(string openType)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Open_Port", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Open_Port(openType);
		}

        public virtual string Printing_USBPORT(string printer_drivername)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Printing_USBPORT", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Printing_USBPORT(printer_drivername);
		}

        public virtual object Begin_Job()
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Begin_Job", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            // Binds by position to the full overload below, giving speed "2", darkness "12",
            // printmode false and printorietation "B".
            object[] objArray = new object[] { "2", "12", false, "B" };
            return typeof(IObjSafetyEPL._SYNONIX).GetMethod("Begin_Job").Invoke(this.ocx, objArray);
		}

		public virtual object Begin_Job(string speed, string darkness, bool printmode, string printorietation)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Begin_Job", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Begin_Job(speed, darkness, printmode, printorietation);
		}

		public virtual object Draw_BlackLine(int x, int y, int h_width, int v_height)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Draw_BlackLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Draw_BlackLine(x, y, h_width, v_height);
		}

		public virtual object Print_Text(int x, int y, string ptext)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print_Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Fills the eight parameters of the full Print_Text overload by position: x, y and
			// ptext from the caller, then xfontname "1", rotate "0", lH "1", lV "1" and fanbai
			// "N".
			object[] objArray = new object[8];
            objArray[0] = x;
            objArray[1] = y;
            objArray[2] = ptext;
            objArray[3] = "1";
            objArray[4] = "0";
            objArray[5] = "1";
            objArray[6] = "1";
            objArray[7] = "N";
            return typeof(IObjSafetyEPL._SYNONIX).GetMethod("Print_Text").Invoke(this.ocx, objArray);
		}

		public virtual object Print_Text(int x, int y, string ptext, string xfontname, string rotate, string lH, string lV, string fanbai)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print_Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Print_Text(x, y, ptext, xfontname, rotate, lH, lV, fanbai);
		}

		public virtual string Print_BarCode(int x, int y, string ptext)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print_BarCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Nine positional arguments matching the full Print_BarCode: bartype "1", barheight
			// "80", narrowbar "2", widebar "3", readabletext "N", rotate "0". The result is cast
			// to string, so a non-string return throws InvalidCastException, while null passes
			// through.
			object[] objArray = new object[9];
            objArray[0] = x;
            objArray[1] = y;
            objArray[2] = ptext;
            objArray[3] = "1";
            objArray[4] = "80";
            objArray[5] = "2";
            objArray[6] = "3";
            objArray[7] = "N";
            objArray[8] = "0";
            return ((string) typeof(IObjSafetyEPL._SYNONIX).GetMethod("Print_BarCode").Invoke(this.ocx, objArray));
		}

		public virtual string Print_BarCode(int x, int y, string ptext, string bartype, string barheight, string narrowbar, string widebar, string readabletext, string rotate)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print_BarCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Print_BarCode(x, y, ptext, bartype, barheight, narrowbar, widebar, readabletext, rotate);
		}

		public virtual object Print_PDF417BarCode(int x, int y, string ptext)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print_PDF417BarCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Eleven positional arguments for the full overload: modulewidth "2", barmoduleheight
			// "4", maxPrintWidth "400", maxPrintHeight "200", errLevel "5", maxRowCount "100",
			// maxColumnCount "100", rotate "0".
			object[] objArray = new object[11];
            objArray[0] = x;
            objArray[1] = y;
            objArray[2] = ptext;
            objArray[3] = "2";
            objArray[4] = "4";
            objArray[5] = "400";
            objArray[6] = "200";
            objArray[7] = "5";
            objArray[8] = "100";
            objArray[9] = "100";
            objArray[10] = "0";
            return typeof(IObjSafetyEPL._SYNONIX).GetMethod("Print_PDF417BarCode").Invoke(this.ocx, objArray);
		}

		public virtual object Print_PDF417BarCode(int x, int y, string ptext, string modulewidth, string barmoduleheight, string maxPrintWidth, string maxPrintHeight, string errLevel, string maxRowCount, string maxColumnCount, string rotate)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print_PDF417BarCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Print_PDF417BarCode(x, y, ptext, modulewidth, barmoduleheight, maxPrintWidth, maxPrintHeight, errLevel, maxRowCount, maxColumnCount, rotate);
		}

		public virtual object Print_DataMatrix(int x, int y, string ptext)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print_DataMatrix", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Print_DataMatrix(x, y, ptext);
		}

		public virtual object print_bmp(int x, int y, string sfilename)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("print_bmp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.print_bmp(x, y, sfilename);
		}
		public virtual object End_Job()
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("End_Job", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// Passes 1 as pq, the same as calling End_Job(1) on this wrapper.
			return this.ocx.End_Job(1);
		}
        public virtual object End_Job(short pq)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("End_Job", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.End_Job(pq);
		}

		public virtual object Close_Port()
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Close_Port", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Close_Port();
		}

		public virtual object Print_Winfont(int x, int y, string text)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print_Winfont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            // A fixed font name, xheight 16, xwidth 7, and all five style flags (xbold,
            // xunderline, xstrikeout, xitalic, xblack) false. The element order must match the
            // full overload's parameter list, because reflection binds the array by position.
            object[] objArray = new object[] { x, y, text, "宋体", 16, 7, false, false, false, false, false };
            return typeof(IObjSafetyEPL._SYNONIX).GetMethod("Print_Winfont").Invoke(this.ocx, objArray);
		}

		public virtual object Print_Winfont(int x, int y, string text, string xfontname, int xheight, int xwidth, bool xbold, bool xunderline, bool xstrikeout, bool xitalic, bool xblack)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print_Winfont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Print_Winfont(x, y, text, xfontname, xheight, xwidth, xbold, xunderline, xstrikeout, xitalic, xblack);
		}

		public virtual string print_picture(int x, int y, string sfilename, int pic_width, int pic_height)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("print_picture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.print_picture(x, y, sfilename, pic_width, pic_height);
		}

		public virtual string make_windowsFont(int x, int y, string xtext)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("make_windowsFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
            // Same layout as the Print_Winfont defaults, but with xfontsize 14 and xfangxiang 0;
            // the reflected result is cast to string.
            object[] objArray = new object[] { x, y, xtext, "宋体", 14, 0, false, false, false, false, false };
            return ((string) typeof(IObjSafetyEPL._SYNONIX).GetMethod("make_windowsFont").Invoke(this.ocx, objArray));
		}

		public virtual string make_windowsFont(int x, int y, string xtext, string xfontname, int xfontsize, int xfangxiang, bool xbold, bool xunderline, bool xstrikeout, bool xitalic, bool xblack)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("make_windowsFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.make_windowsFont(x, y, xtext, xfontname, xfontsize, xfangxiang, xbold, xunderline, xstrikeout, xitalic, xblack);
		}

        public virtual string Set_Paper(int paperwidth, int paperheight, string printer_drivername)
		{
			if (this.ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set_Paper", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.Set_Paper(paperwidth, paperheight, printer_drivername);
		}
        #endregion

		/// <summary>
		/// Relies on ocx from AttachInterfaces. If the connection cannot be made (for instance, ocx
		/// is null or lacks the __SYNONIX connection point), the exception is swallowed, events
		/// stay unconnected and cookie stays null.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxSYNONIXEventMulticaster(this);
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(IObjSafetyEPL.__SYNONIX));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// If CreateSink never set cookie, Disconnect fails on null and that exception is swallowed
		/// too, so detaching never throws.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

        /// <summary>
        /// If the control does not implement _SYNONIX, the cast fails silently and ocx stays null.
        /// Every wrapper then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try {
                // GetOcx returns the control's underlying COM object; the explicit cast is where a
                // missing _SYNONIX interface shows up.
                this.ocx = (IObjSafetyEPL._SYNONIX)this.GetOcx();
            } catch (Exception) {
            }
        }
	}
}
