/*
 * Process-wide static state: one shared writer and the export filter window's saved size and
 * state.
 */
namespace TorlaTec
{
  public static class Global
  {
    public static ImgeoWriter imgeoWriter;
    public static System.Windows.Forms.FormWindowState ExportFilterFormWindowState;
    public static int ExportFilterWidth;
    public static int ExportFilterHeight;
  }
}
