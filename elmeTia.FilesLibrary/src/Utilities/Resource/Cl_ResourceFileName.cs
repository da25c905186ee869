/*
 * Holds constant resource names, each a full dotted path under this namespace that ends by
 * repeating its last segment, such as File.File.
 */
namespace elmeTia.FilesLibrary.Utilities.Resource
{
  /// <summary>
  /// Ścieżki do plików w zasobach.
  /// </summary>
  public static class Cl_ResourceFileName
  {
    public const string cnsFile = "elmeTia.FilesLibrary.Utilities.Resource.File.File";
    public const string cnsFileImage = "elmeTia.FilesLibrary.Utilities.Resource.FileImage.FileImage";
    public const string cnsFileList = "elmeTia.FilesLibrary.Utilities.Resource.FileList.FileList";
    public const string cnsFileImageList = "elmeTia.FilesLibrary.Utilities.Resource.FileImageList.FileImageList";
  }
}
