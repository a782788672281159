/*
 * Copies one chosen image over a folder of texture files, or empties that folder. The folder
 * button records the folder path. It also keeps the part of the folder's last name segment after
 * the first underscore as a prefix. The image button loads and previews a file and records its
 * path. The apply button copies that one file over a fixed list of prefix-based .dds names. The
 * handlers share state only through folderPath, imagePath and tankName, so the folder and image
 * must both be picked before applying.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApp2
{
    public partial class Form1 : Form
    {
        public string folderPath; //수정하려는 경로
        public string imagePath; //바꿀 이미지 경로
        /// <summary>
        /// Set together with folderPath in fSB_Click; psB_Click puts it at the start of every
        /// target file name.
        /// </summary>
        public string tankName; //전차 이름
        
        public Form1()
        {
            InitializeComponent();

            
            pictureBox1.AllowDrop = true;


            // The same startup directory is used later as the folder dialog's starting selection.
            DirectoryInfo d = new DirectoryInfo(Application.StartupPath);
            if (!d.Exists)
            {
                d.Create();
            }
        }

        private void psB_Click(object sender, EventArgs e)
        {
            // Every target name is built from folderPath, imagePath and tankName, which stay null until
            // both a folder and an image are chosen; each copy overwrites an existing file.
            if (folderPath == null || imagePath == null)
            {
                MessageBox.Show("전차(폴더)와 이미지를 선택해주세요");
                return;
            }
            // The same source bytes are written under each name, so every target ends in .dds
            // whatever format the chosen image has. A failed copy throws and skips the copies
            // after it.
            File.Copy(imagePath, folderPath + @"\" + tankName + ".dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_proxy_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_tank_proxy_AM.dds", true);
            // On a case-insensitive file system, the upper- and lower-case variants resolve to the
            // same file, which the later copy overwrites.
            File.Copy(imagePath, folderPath + @"\" + tankName + "_Chassis_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_Chassis_01_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_Chassis_02_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_chassis_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_chassis_01_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_chassis_02_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_Guns_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_guns_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_Hull_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_Hull_01_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_Hull_02_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_hull_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_hull_01_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_hull_02_AM.dds", true);            
            File.Copy(imagePath, folderPath + @"\" + tankName + "_Turret_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_Turret_01_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_Turret_01_2_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_Turret_02_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_turret_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_turret_01_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_turret_01_2_AM.dds", true);
            File.Copy(imagePath, folderPath + @"\" + tankName + "_turret_02_AM.dds", true);

            MessageBox.Show("적용 완료");         
        }

        private void fSB_Click(object sender, EventArgs e)
        {
            DirectoryInfo d = new DirectoryInfo(Application.StartupPath);
            Console.WriteLine("asd " + d.FullName);
            Console.WriteLine(d.FullName);
            // MyComputer as root lets the dialog browse every drive, while the selection starts at
            // the application's folder.
            fbd.RootFolder = Environment.SpecialFolder.MyComputer;
            fbd.SelectedPath = d.FullName;
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                // Kept for psB_Click and button1_Click; the text box only displays it.
                folderPath = fbd.SelectedPath;
                local.Text = folderPath;

                // LastIndexOf returns -1 when there is no separator, so nameStart becomes 0 and
                // the whole path is used.
                int nameStart = folderPath.LastIndexOf(Path.DirectorySeparatorChar) + 1;
                string folderName = folderPath.Substring(nameStart, folderPath.Length - nameStart);

                // With folder name "A_T34", IndexOf gives 1, so tankName is "T34". With no
                // underscore, IndexOf gives -1, the start is 0 and tankName is the whole name.
                int tankNameStart = folderName.IndexOf("_") + 1;
                tankName = folderName.Substring(tankNameStart, folderName.Length - tankNameStart);
            }
        }

        private void imgSB_Click(object sender, EventArgs e)
        {

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                Image bitmap;
                try
                {
                    // Image.FromFile throws OutOfMemoryException for files that are not a
                    // recognized image format. Catching it leaves imagePath and the preview
                    // unchanged.
                    bitmap = Image.FromFile(ofd.FileName);
                }
                catch (OutOfMemoryException)
                {
                    MessageBox.Show("이미지를 올려주세요");
                    return;
                }
                // Releases the previously shown image before replacing it; on the first pick the
                // property is null and nothing is disposed.
                pictureBox1.Image?.Dispose();
                pictureBox1.Image = bitmap;

                // Recorded only after a successful load, so apply copies only a file that opened
                // as an image.
                imagePath = ofd.FileName;



            }
            else

            {
                MessageBox.Show("이미지를 올려주세요");
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Deletes only files directly in the folder, not subfolders; folderPath must already be set
            // by the folder button.
            if (folderPath == null)
            {
                MessageBox.Show("전차(폴더)를 선택해주세요");
                return;
            }
            // Lists files at the top level only. If File.Delete throws partway through, the files
            // deleted before it stay deleted.
            string[] files = Directory.GetFiles(folderPath);
            foreach (string file in files)
                File.Delete(file);

            MessageBox.Show("삭제 완료");
        }
    }

    
}
