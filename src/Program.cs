/*
 * Writes two font file paths, built from the program's own folder, into an existing per-user
 * settings registry key, printing each path to the console first.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace RegistSubfontMk
{
    class Program
    {
        static void Main(string[] args)
        {
            // 自分のフォルダを得る
            string myFolder = Application.StartupPath;

            // SubsetFontMkの設定キーを書き込み可能で開く
            RegistryKey reg = Registry.CurrentUser.OpenSubKey(@"Software\MusashiSystem\SubsetFontMk\2.3.0\Settings", true);

            // Settingsを開けないなら何もしない
            if (reg == null) {
                // OpenSubKey does not create a missing key, so nothing is written unless the
                // settings already exist.
                return;
            }

            // 登録情報を書き込む
            Console.WriteLine(myFolder + @"\font\utrillo_sub.otf");
            Console.WriteLine(myFolder + @"\chikushi_regular.otf");
            // Both paths are stored as string values and replace any earlier values; the files
            // themselves are never checked.
            reg.SetValue("DestFontFile", myFolder + @"\font\utrillo_sub.otf", RegistryValueKind.String);
            reg.SetValue("SrcFontFile", myFolder + @"\chikushi_regular.otf", RegistryValueKind.String);

            // Settings を閉じる
            reg.Close();
        }
    }
}
