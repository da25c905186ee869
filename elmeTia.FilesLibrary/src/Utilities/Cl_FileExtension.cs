/*
 * Holds file dialog filter strings in the "description|patterns" format of FileDialog.Filter,
 * where patterns are separated by semicolons. Several constants can be joined with "|" into one
 * filter list.
 */
namespace elmeTia.FilesLibrary.Utilities
{
  /// <summary>
  /// Rozszerzenia pliku.
  /// </summary>
  public static class Cl_FileExtension
  {
    public const string cnsFileTypeBitMap = " Pliki map bitowych (*.bmp)|*.bmp";
    public const string cnsFileTypeJPEG = " JPEG (*.jpg;*.jpeg;*.jpe;*.jfif)|*.jpg;*.jpeg;*.jpe;*.jfif";
    public const string cnsFileTypePNG = " PNG (*.png)|*.png";
    public const string cnsFileTypeGIF = " GIF (*.gif)|*.gif";
    public const string cnsFileTypeTIFF = " TIFF (*.tif;*.tiff)|*.tif;*.tiff";
    /// <summary>
    /// Lists the patterns of the five image constants above, so one entry matches any supported
    /// image.
    /// </summary>
    public const string cnsFileTypePicture = " Wszystkie typy obrazów |*.bmp;*.jpg;*.jpeg;*.jpe;*.jfif;*.png;*.gif;*.tif;*.tiff";
    public const string cnsFileTypeAll = " Wszystkie pliki (*.*)|*.*";
    public const string cnsFileTypeExcel = "Pliki programu Excel (*.xls;*.xlsx;*xlsm;*xlsb)|*.xls;*.xlsx;*xlsm;*xlsb";
  }
}
