using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Напоминалка2
{
    partial class Атрибуты_файла
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Атрибуты_файла));
            this.button1 = new Button();
            this.FileD = new OpenFileDialog();
            this.archive = new CheckBox();
            this.Compressed = new CheckBox();
            this.Device = new CheckBox();
            this.Directory = new CheckBox();
            this.button2 = new Button();
            this.Encrypted = new CheckBox();
            this.hidden = new CheckBox();
            this.stream = new CheckBox();
            this.normal = new CheckBox();
            this.NoScrub = new CheckBox();
            this.NotIndexet = new CheckBox();
            this.offline = new CheckBox();
            this.ReadOnly = new CheckBox();
            this.SparseFile = new CheckBox();
            this.System = new CheckBox();
            this.Temp = new CheckBox();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(2, 2);
            this.button1.Name = "button1";
            this.button1.Size = new Size(117, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Выбрать файл";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new global::System.EventHandler(this.button1_Click);
            // 
            // archive
            // 
            this.archive.Location = new Point(12, 31);
            this.archive.Name = "archive";
            this.archive.Size = new Size(154, 44);
            this.archive.TabIndex = 1;
            this.archive.Text = "Файл выбран для резервного копирования или удаления";
            this.archive.UseVisualStyleBackColor = true;
            // 
            // Compressed
            // 
            this.Compressed.Location = new Point(12, 81);
            this.Compressed.Name = "Compressed";
            this.Compressed.Size = new Size(84, 23);
            this.Compressed.TabIndex = 2;
            this.Compressed.Text = "Файл сжат";
            this.Compressed.UseVisualStyleBackColor = true;
            // 
            // Device
            // 
            this.Device.Location = new Point(12, 110);
            this.Device.Name = "Device";
            this.Device.Size = new Size(166, 34);
            this.Device.TabIndex = 3;
            this.Device.Text = "Файл зарезервирован для использования в будущем";
            this.Device.UseVisualStyleBackColor = true;
            // 
            // Directory
            // 
            this.Directory.Location = new Point(12, 150);
            this.Directory.Name = "Directory";
            this.Directory.Size = new Size(134, 34);
            this.Directory.TabIndex = 4;
            this.Directory.Text = "Файл представляет собой каталог";
            this.Directory.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new Point(125, 2);
            this.button2.Name = "button2";
            this.button2.Size = new Size(117, 23);
            this.button2.TabIndex = 5;
            this.button2.Text = "Сохранить";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new global::System.EventHandler(this.button2_Click);
            // 
            // Encrypted
            // 
            this.Encrypted.Location = new Point(184, 31);
            this.Encrypted.Name = "Encrypted";
            this.Encrypted.Size = new Size(192, 63);
            this.Encrypted.TabIndex = 6;
            this.Encrypted.Text = "Зашифрованный файл\\каталог, для католога это означает, что все файлы, добавляемые в него, будут зашифрованы.";
            this.Encrypted.UseVisualStyleBackColor = true;
            // 
            // hidden
            // 
            this.hidden.Location = new Point(184, 100);
            this.hidden.Name = "hidden";
            this.hidden.Size = new Size(192, 34);
            this.hidden.TabIndex = 7;
            this.hidden.Text = "Файл скрытый и не включается в обычный список католога";
            this.hidden.UseVisualStyleBackColor = true;
            // 
            // stream
            // 
            this.stream.Location = new Point(184, 140);
            this.stream.Name = "stream";
            this.stream.Size = new Size(136, 34);
            this.stream.TabIndex = 8;
            this.stream.Text = "Включает поддержку целостности";
            this.stream.UseVisualStyleBackColor = true;
            // 
            // normal
            // 
            this.normal.Location = new Point(382, 35);
            this.normal.Name = "normal";
            this.normal.Size = new Size(213, 59);
            this.normal.TabIndex = 9;
            this.normal.Text = "Файл является стандартым файлом без специальных атрибутов. Этот атрибут действителен, только если он используется отдельно";
            this.normal.UseVisualStyleBackColor = true;
            // 
            // NoScrub
            // 
            this.NoScrub.Location = new Point(382, 98);
            this.NoScrub.Name = "NoScrub";
            this.NoScrub.Size = new Size(173, 31);
            this.NoScrub.TabIndex = 10;
            this.NoScrub.Text = "Файл исключён из проверки целостности данных";
            this.NoScrub.UseVisualStyleBackColor = true;
            // 
            // NotIndexet
            // 
            this.NotIndexet.Location = new Point(382, 135);
            this.NotIndexet.Name = "NotIndexet";
            this.NotIndexet.Size = new Size(202, 49);
            this.NotIndexet.TabIndex = 11;
            this.NotIndexet.Text = "Файл не будет индексироваться службой индексирования операционной системы";
            this.NotIndexet.UseVisualStyleBackColor = true;
            // 
            // offline
            // 
            this.offline.Location = new Point(601, 35);
            this.offline.Name = "offline";
            this.offline.Size = new Size(187, 45);
            this.offline.TabIndex = 12;
            this.offline.Text = "Файл находится в автономном режиме, данные этого файла доступны непосредственно";
            this.offline.UseVisualStyleBackColor = true;
            // 
            // ReadOnly
            // 
            this.ReadOnly.Location = new Point(601, 86);
            this.ReadOnly.Name = "ReadOnly";
            this.ReadOnly.Size = new Size(136, 33);
            this.ReadOnly.TabIndex = 13;
            this.ReadOnly.Text = "Файл доступен только для чтения";
            this.ReadOnly.UseVisualStyleBackColor = true;
            // 
            // SparseFile
            // 
            this.SparseFile.Location = new Point(590, 125);
            this.SparseFile.Name = "SparseFile";
            this.SparseFile.Size = new Size(183, 58);
            this.SparseFile.TabIndex = 14;
            this.SparseFile.Text = "Файл является разреженным, такими файлами обычно являются большие файлы, содержащие нулевые данные";
            this.SparseFile.UseVisualStyleBackColor = true;
            // 
            // System
            // 
            this.System.Location = new Point(264, 6);
            this.System.Name = "System";
            this.System.Size = new Size(90, 17);
            this.System.TabIndex = 15;
            this.System.Text = "Системный";
            this.System.UseVisualStyleBackColor = true;
            // 
            // Temp
            // 
            this.Temp.Location = new Point(382, 6);
            this.Temp.Name = "Temp";
            this.Temp.Size = new Size(90, 17);
            this.Temp.TabIndex = 16;
            this.Temp.Text = "Временный";
            this.Temp.UseVisualStyleBackColor = true;
            // 
            // Атрибуты_файла
            // 
            this.ClientSize = new Size(791, 184);
            this.Controls.Add(this.Temp);
            this.Controls.Add(this.System);
            this.Controls.Add(this.SparseFile);
            this.Controls.Add(this.ReadOnly);
            this.Controls.Add(this.offline);
            this.Controls.Add(this.NotIndexet);
            this.Controls.Add(this.NoScrub);
            this.Controls.Add(this.normal);
            this.Controls.Add(this.stream);
            this.Controls.Add(this.hidden);
            this.Controls.Add(this.Encrypted);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.Directory);
            this.Controls.Add(this.Device);
            this.Controls.Add(this.Compressed);
            this.Controls.Add(this.archive);
            this.Controls.Add(this.button1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Атрибуты_файла";
            this.Text = "Атрибуты файла";
            this.ResumeLayout(false);
        }

        private Button button1;
        private OpenFileDialog FileD;
        private CheckBox archive;
        private CheckBox Compressed;
        private CheckBox Device;
        private CheckBox Directory;
        private Button button2;
        private CheckBox Encrypted;
        private CheckBox hidden;
        private CheckBox stream;
        private CheckBox normal;
        private CheckBox NoScrub;
        private CheckBox NotIndexet;
        private CheckBox offline;
        private CheckBox ReadOnly;
        private CheckBox SparseFile;
        private CheckBox System;
        private CheckBox Temp;
    }
}
