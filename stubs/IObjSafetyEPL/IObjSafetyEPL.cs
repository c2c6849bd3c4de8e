// Plain stand-in for IObjSafetyEPL, the COM interop types of the EPL label printer control (a
// device, whose ActiveX control these machines don't have): the control's interface _SYNONIX with
// only the members AxIObjSafetyEPL.AxSYNONIX calls, and its event interface __SYNONIX. Nothing here
// prints; the control itself is created by AxHost, which fails where ActiveX is unavailable.
namespace IObjSafetyEPL
{
    public interface _SYNONIX
    {
        object Caption { get; set; }
        object Open_Port(string openType);
        string Printing_USBPORT(string printer_drivername);
        object Begin_Job(string speed, string darkness, bool printmode, string printorietation);
        object Draw_BlackLine(int x, int y, int h_width, int v_height);
        object Print_Text(int x, int y, string ptext, string xfontname, string rotate, string lH, string lV, string fanbai);
        string Print_BarCode(int x, int y, string ptext, string bartype, string barheight, string narrowbar, string widebar, string readabletext, string rotate);
        object Print_PDF417BarCode(int x, int y, string ptext, string modulewidth, string barmoduleheight, string maxPrintWidth, string maxPrintHeight, string errLevel, string maxRowCount, string maxColumnCount, string rotate);
        object Print_DataMatrix(int x, int y, string ptext);
        object print_bmp(int x, int y, string sfilename);
        object End_Job(short pq);
        object Close_Port();
        object Print_Winfont(int x, int y, string text, string xfontname, int xheight, int xwidth, bool xbold, bool xunderline, bool xstrikeout, bool xitalic, bool xblack);
        string print_picture(int x, int y, string sfilename, int pic_width, int pic_height);
        string make_windowsFont(int x, int y, string xtext, string xfontname, int xfontsize, int xfangxiang, bool xbold, bool xunderline, bool xstrikeout, bool xitalic, bool xblack);
        string Set_Paper(int paperwidth, int paperheight, string printer_drivername);
    }

    /// <summary>The control's event interface; AxSYNONIX raises no events from it.</summary>
    public interface __SYNONIX
    {
    }
}
