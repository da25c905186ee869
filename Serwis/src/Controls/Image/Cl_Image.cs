using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using elmeTia.FilesLibrary.Business;
using elmeTia.FilesLibrary.Entity;
using elmeTia.FilesLibrary.Utilities;
using elmeTia.Utilities;

namespace Serwis.Controls.Image
{
    /// <summary>
    /// Obraz zapisywany jako plik obiektu (np. logo na karcie gwarancyjnej): plik ustawień programu
    /// ProgramId (E_ObjectType.obc_Settings). Pokazuje obraz, pozwala wybrać plik obrazu lub go usunąć;
    /// zmiana trafia do bazy w SaveImage.
    /// </summary>
    [ToolboxItem(true)]
    public class Cl_Image : UserControl
    {
        private readonly PictureBox vrcPicture = new PictureBox { Name = "pctImage", Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        private ClE_File vrcFile;

        public Cl_Image()
        {
            Button vrlChoose = new Button { Name = "btnChoose", Text = "Wybierz...", AutoSize = true };
            Button vrlClear = new Button { Name = "btnClear", Text = "Usuń", AutoSize = true };
            vrlChoose.Click += (s, e) => ShowFileDialog();
            vrlClear.Click += (s, e) => ClearFile();
            FlowLayoutPanel vrlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            vrlButtons.Controls.AddRange(new Control[] { vrlClear, vrlChoose });
            Controls.Add(vrcPicture);
            Controls.Add(vrlButtons);
        }

        /// <summary>
        /// Plik obrazu; jego zawartość jest pokazywana w kontrolce (brak obrazu, gdy null).
        /// </summary>
        public ClE_File File
        {
            get { return vrcFile; }
            set
            {
                vrcFile = value;
                System.Drawing.Image vrlOld = vrcPicture.Image;
                vrcPicture.Image = value?.File == null ? null : ToImage(value.File);
                vrlOld?.Dispose();
            }
        }

        /// <summary>
        /// Typy plików, które można wybrać (opis, wzorce np. "*.png;*.gif"); gdy null - typy obrazów z Cl_FileExtension.
        /// </summary>
        public Dictionary<string, string> FileTypeDictionary { get; set; }

        /// <summary>
        /// Pliki obiektu zapisane w bazie, wśród których jest obraz (pierwszy z nich).
        /// </summary>
        public List<ClE_ObjectFile> ObjectFileDataSource { get; set; }

        /// <summary>
        /// Identyfikator programu, do którego ustawień należy plik.
        /// </summary>
        public int ProgramId { get; set; }

        /// <summary>
        /// Plik obiektu pokazywany w kontrolce (z plikiem do zapisania i plikiem do usunięcia po zmianie).
        /// </summary>
        public ClE_ObjectFile SelectedObjectFile { get; set; }

        /// <summary>
        /// Okno wyboru pliku (gdy null, kontrolka tworzy własne).
        /// </summary>
        public OpenFileDialog FileDialog { get; set; }

        /// <summary>
        /// Pokazuje obraz zapisany w bazie.
        /// </summary>
        public void LoadImage()
        {
            ObjectFileDataSource = ClM_File.GetObjectFileList(Cl_Connection.Connection, ProgramId, E_ObjectType.obc_Settings).ToList();
            SelectedObjectFile = ObjectFileDataSource.FirstOrDefault();
            File = SelectedObjectFile == null ? null : ClM_File.GetFile(Cl_Connection.Connection, SelectedObjectFile.FileId);
        }

        /// <summary>
        /// Zapisuje zmieniony obraz (nowy plik zastępuje stary, który jest usuwany) i pokazuje obraz z bazy.
        /// </summary>
        public void SaveImage()
        {
            if (SelectedObjectFile == ObjectFileDataSource?.FirstOrDefault())
                return;
            ClM_File.Save(Cl_Connection.Connection, SelectedObjectFile);
            LoadImage();
        }

        /// <summary>
        /// Przyjmuje wybrany plik obrazu; plik, który nie jest obrazem, jest odrzucany z komunikatem.
        /// </summary>
        public void ChooseFile(string vrpFileName)
        {
            byte[] vrlBytes = System.IO.File.ReadAllBytes(vrpFileName);
            try
            {
                ToImage(vrlBytes).Dispose();
            }
            catch (Exception)
            {
                Cl_Message.Messages.Warning("Wybrany plik nie jest obrazem: " + Path.GetFileName(vrpFileName));
                return;
            }
            ClE_ObjectFile vrlStored = ObjectFileDataSource?.FirstOrDefault();
            File = new ClE_File { File = vrlBytes, Size = vrlBytes.Length, Crc = Crc(vrlBytes) };
            SelectedObjectFile = new ClE_ObjectFile
            {
                Id = vrlStored?.Id ?? 0,
                ObjectId = ProgramId,
                ObjectType = E_ObjectType.obc_Settings,
                Name = Path.GetFileName(vrpFileName),
                Extension = Path.GetExtension(vrpFileName),
                Size = vrlBytes.Length,
                Date = DateTime.Now,
                Active = true,
                File = File,
                FileIdToRemove = vrlStored?.FileId ?? 0,
            };
        }

        /// <summary>
        /// Usuwa obraz; zapisany plik zostanie usunięty razem z jego powiązaniem.
        /// </summary>
        public void ClearFile()
        {
            ClE_ObjectFile vrlStored = ObjectFileDataSource?.FirstOrDefault();
            File = null;
            SelectedObjectFile = vrlStored == null ? null : new ClE_ObjectFile { Id = vrlStored.Id, ObjectId = ProgramId, ObjectType = E_ObjectType.obc_Settings, FileIdToRemove = vrlStored.FileId };
        }

        /// <summary>
        /// Okno wyboru pliku z typami plików obrazów.
        /// </summary>
        private void ShowFileDialog()
        {
            OpenFileDialog vrlDialog = FileDialog ?? (FileDialog = new OpenFileDialog());
            vrlDialog.Filter = FileTypeDictionary == null
                ? string.Join("|", Cl_FileExtension.cnsFileTypePicture, Cl_FileExtension.cnsFileTypeBitMap, Cl_FileExtension.cnsFileTypeJPEG, Cl_FileExtension.cnsFileTypePNG, Cl_FileExtension.cnsFileTypeGIF, Cl_FileExtension.cnsFileTypeTIFF)
                : string.Join("|", FileTypeDictionary.Select(t => t.Key + "|" + t.Value));
            vrlDialog.FileName = string.Empty;
            if (vrlDialog.ShowDialog(this) == DialogResult.OK)
                ChooseFile(vrlDialog.FileName);
        }

        private static System.Drawing.Image ToImage(byte[] vrpBytes)
        {
            using (MemoryStream vrlStream = new MemoryStream(vrpBytes))
            using (System.Drawing.Image vrlImage = System.Drawing.Image.FromStream(vrlStream))
                return new System.Drawing.Bitmap(vrlImage);
        }

        /// <summary>
        /// Suma kontrolna CRC-32 zawartości pliku.
        /// </summary>
        private static int Crc(byte[] vrpBytes)
        {
            uint vrlCrc = 0xFFFFFFFF;
            foreach (byte vrlByte in vrpBytes)
            {
                vrlCrc ^= vrlByte;
                for (int i = 0; i < 8; i++)
                    vrlCrc = (vrlCrc >> 1) ^ (0xEDB88320 & (0u - (vrlCrc & 1u)));
            }
            return (int)~vrlCrc;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                vrcPicture.Image?.Dispose();
            base.Dispose(disposing);
        }
    }
}
