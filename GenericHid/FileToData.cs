/*
 * Persists arbitrary objects with BinaryFormatter and lines of text to disk, and reads and marks
 * radio buttons inside a container by their numeric Tag. SaveFile and LoadFile use the same lookup
 * order: the application's startup folder first, then the user's roaming ApplicationData folder
 * when that open fails. As a result, an object saved to either place is found again, while
 * LoadFileFromStartupPath checks only the startup folder. ObjectToBytes and BytesToObject are the
 * byte conversion used on both the save and load side. The radio-button helpers scan only the
 * container's direct child controls and treat 1 as the default tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;

namespace GenericHid
{
    static class FileToData
    {
        /// <summary>
        /// 将Object转换为数组
        /// </summary>
        public static byte[] ObjectToBytes(object data)
        {
            // BinaryFormatter throws for an object graph containing a type not marked
            // serializable, so callers of SaveFile see that exception.
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream memory = new MemoryStream();
            formatter.Serialize(memory, data);
            // The bytes are the whole serialized graph in BinaryFormatter's format, which is the
            // only format BytesToObject accepts.
            return memory.ToArray();
        }

        /// <summary>
        /// 将Byte类型数组转换为Object
        /// </summary>
        public static object BytesToObject(byte[] data)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream memory = new MemoryStream(data);
            // Deserialization failures, such as a truncated or foreign file, are not caught here
            // and reach the caller.
            return formatter.Deserialize(memory);
        }

        #region 文件保存和文件保存取出参数

        /// <summary>
        /// 文件保存
        /// </summary>
        /// <param name="data">保存的对象</param>
        /// <param name="Filename">str文件名</param>
        public static void SaveFile(object data, string Filename)
        {
            string originalFilename = Filename;
            // Relative names resolve against the executable's folder, not the current directory.
            Filename = Application.StartupPath + "\\" + Filename;
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(Filename, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            }
            catch (Exception ex)
            {
                // Any failure to open in the startup folder, for example missing write permission,
                // redirects the save to ApplicationData under the same name; an exception from
                // this second open propagates to the caller.
                Filename = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + originalFilename;
                fileStream = new FileStream(Filename, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            }
            try
            {
                byte[] bytes = ObjectToBytes(data);
                fileStream.Write(bytes, 0, bytes.Length);
                fileStream.Close();
            }
            catch(Exception ex) { fileStream.Close(); throw; };
        }
        public static object LoadFileFromStartupPath(string Filename)
        {
            // Unlike LoadFile, there is no ApplicationData fallback, so a file that SaveFile
            // redirected there is not found by this method.
            Filename = Application.StartupPath + "\\" + Filename;
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(Filename, FileMode.Open, FileAccess.Read);
            }
            catch (Exception ex)
            {
                // A missing or unopenable file yields null rather than an exception.
                return null;
            }
            byte[] bytes = null;
            try
            {
                bytes = new byte[fileStream.Length];
                fileStream.Read(bytes, 0, bytes.Length);
            }
            catch
            {
                fileStream.Close();
                return null;
            }
            fileStream.Close();
            // The stream is closed before deserializing, so a BytesToObject exception does not
            // leave the file locked.
            return BytesToObject(bytes);
        }
        /// <summary>
        /// 文件读取
        /// </summary>
        /// <param name="Filename">str文件名</param>
        public static object LoadFile(string Filename)
        {
            string originalFilename = Filename;
            Filename = Application.StartupPath + "\\" + Filename;
            FileStream fileStream = null;
            try
            {
                // Opening with ReadWrite and no sharing means a startup-folder file that can be
                // read but not written also falls through to the ApplicationData copy.
                fileStream = new FileStream(Filename, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (Exception ex)
            {
                Filename = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + originalFilename;
                try
                {
                    fileStream = new FileStream(Filename, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                }
                catch
                {
                    // Null means the file was found in neither folder or could not be opened in
                    // either.
                    return null;
                }
            }
            byte[] bytes = null;
            try
            {
                bytes = new byte[fileStream.Length];
                fileStream.Read(bytes, 0, bytes.Length);
            }
            catch
            {
                fileStream.Close();
                return null;
            }
            fileStream.Close();
            return BytesToObject(bytes);
        }
        public static List<string> LoadTxtFile(string Filename)
        {
            StreamReader myReader;
            string line;
            List<string> myArr = new List<string>();
            try
            {
                // The name is used as given, so relative paths resolve against the current
                // directory; the text is decoded as GB2312.
                myReader = new StreamReader(Filename, System.Text.Encoding.GetEncoding("GB2312"));
                while ((line = myReader.ReadLine()) != null)
                {
                    myArr.Add(line);
                }
            }
            catch
            {
                // Null signals failure, while an empty existing file gives an empty list.
                return null;
            }
            myReader.Close();
            return myArr;
        }
        public static void SaveTxtFile(ArrayList Savedata, string Filename)
        {
            string originalFilename = Filename;
            Filename = Application.StartupPath + "\\" + Filename;
            FileStream fileStream;
            try
            {
                fileStream = new FileStream(Filename, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            }
            catch(Exception ex)
            {
                Filename = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + originalFilename;
                fileStream = new FileStream(Filename, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            }
            // OpenOrCreate keeps an existing file's content, so truncating first prevents leftover
            // text from a longer earlier file remaining after the new lines.
            fileStream.SetLength(0);
            StreamWriter sw = new StreamWriter(fileStream);
            for (int j = 0; j < Savedata.Count; j++)
            {
                // Each element is written with ToString on its own line; an empty list leaves an
                // empty file.
                sw.WriteLine(Savedata[j].ToString());
            }
            sw.Close();
            fileStream.Close();
    
        }
        #endregion 文件保存和文件保存取出参数
        #region RadioButton函数
        /// <summary>
        /// 选择Tag项目
        /// </summary>
        /// <param name="btnTag"></param>
        /// <param name="container"></param>
        public static void SetRadioButtonChecked(int btnTag, Control container)//选择
        {
            // Tags outside 0 to 9 fall back to 1, e.g. a request for 12 checks the button tagged
            // 1.
            if (btnTag < 0 || btnTag > 9)
            {
                btnTag = 1;
            }
            try
            {
                foreach (Control ctr in container.Controls)
                {
                    if (ctr is RadioButton)
                    {
                        RadioButton rdbtn = ctr as RadioButton;
                        // Convert.ToInt32 turns a null Tag into 0 and throws on a non-numeric Tag,
                        // which ends the scan through the empty catch below.
                        if (Convert.ToInt32(rdbtn.Tag) == btnTag)
                        {
                            rdbtn.Checked = true;
                            // Only the first button with a matching tag is checked.
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        public static int GetCheckedRadioButtonTag(Control container)
        {
            // 1 is returned when no direct child radio button is checked or a Tag cannot be
            // converted.
            int t = 1;
            try
            {
                foreach (Control x in container.Controls)
                {
                    if (x is RadioButton)
                    {
                        RadioButton rdbtn = x as RadioButton;
                        if (rdbtn.Checked)
                        {
                            t = Convert.ToInt32(rdbtn.Tag);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return t;
            }
            return t;
        }
        /// <summary>
        /// 选择形象
        /// </summary>
        /// <param name="container"></param>
        public static void SelectRadioButtonChecked(Control container)
        {
            try
            {
                foreach (Control x in container.Controls)
                {
                    if (x is RadioButton)
                    {
                        RadioButton rdbtn = x as RadioButton;
                        if (rdbtn.Checked)
                        {
                            // Checked buttons are shown green and all others white, so this is
                            // called after the selection changes to refresh the colours.
                            rdbtn.ForeColor = Color.Green;
                        }
                        else
                        {
                            rdbtn.ForeColor = Color.White;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        #endregion RadioButton函数
    }
}
