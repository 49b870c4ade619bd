/*
 * Tests that drive MainFrm directly. The first checks that the form shows its own icon and a
 * picture. The second plants registry keys and files for the product, plus unrelated ones beside
 * them. It then clicks the form's button and checks that only the product's items are gone. A
 * timer closes the message box the click opens and records its text. The finally block deletes the
 * unrelated keys and file, which the removal must leave in place.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace FebKlientRemove.Tests
{
    public class MainFrmTests
    {
        [Fact]
        public void MainWindowLoadsItsIconAndPicture()
        {
            using (var frm = new MainFrm { strCmdGuid = "" })
            {
                using (var plain = new Form())
                {
                    // A form whose resource has no icon shows the default one.
                    Assert.NotSame(plain.Icon, frm.Icon);
                }
                // Single() fails the test unless the form holds exactly one PictureBox, so adding
                // another picture box breaks this check.
                Assert.NotNull(frm.Controls.OfType<PictureBox>().Single().Image);
            }
        }

        [Fact]
        public void StartRemovesTheVendorsItemsAndSaysDone()
        {
            const string guid = "{D75F0073-755F-4F67-90BA-C0EA5FAA4620}";
            // guid builds the Uninstall paths, while packed names the Installer product, feature
            // and UserData keys.
            const string packed = "3700F57DF55776F409AB0CAEF5AA6402";
            const string uninstall = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\";
            RegistryKey hklm = Registry.LocalMachine, hkcr = Registry.ClassesRoot, hkcu = Registry.CurrentUser;
            // Each tuple pairs a hive with a subkey path, and every one must be gone after the
            // click.
            var vendorKeys = new[]
            {
                Tuple.Create(hklm, uninstall + guid),
                Tuple.Create(hklm, uninstall + "InstallShield_" + guid),
                Tuple.Create(hklm, @"SOFTWARE\Microsoft\Windows\CurrentVersion\Installer\UserData\S-1-5-18\Products\" + packed),
                Tuple.Create(hklm, @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\FebDok.exe"),
                Tuple.Create(hklm, @"SOFTWARE\TORLETRA\Febdok"),
                Tuple.Create(hklm, @"SOFTWARE\Febdok"),
                Tuple.Create(hkcr, @"Installer\Products\" + packed),
                Tuple.Create(hkcr, @"Installer\Features\" + packed),
                Tuple.Create(hkcu, @"Software\TORLETRA\Febdok"),
                Tuple.Create(hkcu, @"Software\Febdok"),
            };
            // These sit under the same parents as the product keys, so their survival shows that
            // removal targets exact key names and not whole parent folders.
            var otherKeys = new[]
            {
                Tuple.Create(hklm, uninstall + "{00000000-0000-0000-0000-000000000001}"),
                Tuple.Create(hklm, @"SOFTWARE\TORLETRA\Other"),
                Tuple.Create(hkcr, @"Installer\Products\10000000000000000000000000000000"),
                Tuple.Create(hkcu, @"Software\FebKlientRemoveTestOther"),
            };
            string commonData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string setupFile = Path.Combine(commonData, "FebdokSetup", "Data", "setup.ini");
            string licence = Path.Combine(commonData, "Febdok", "FebDokLicense.lic");
            string otherFile = Path.Combine(commonData, "Febdok", "other.txt");
            string shortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "FEBDOK.lnk");
            foreach (var key in vendorKeys.Concat(otherKeys))
            {
                // CreateSubKey opens the key if it already exists, so a rerun after a failed test
                // still plants it.
                key.Item1.CreateSubKey(key.Item2).SetValue("DisplayName", "planted");
            }
            // otherFile shares the licence's folder, so the licence can be deleted while the
            // folder stays. The setup folder, however, must vanish entirely.
            foreach (var file in new[] { setupFile, licence, otherFile, shortcut })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllText(file, "planted");
            }
            try
            {
                // This stays null if no second form ever opens, and the check at 89 then fails.
                string shownText = null;
                using (var frm = new MainFrm { strCmdGuid = "" })
                using (var timer = new Timer { Interval = 100 })
                {
                    // The message box is modal, so PerformClick does not return until it closes.
                    // Tick still fires inside the box's message loop and closes every open form
                    // except frm.
                    timer.Tick += (sender, e) =>
                    {
                        foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != frm).ToList())
                        {
                            // Mono's message box keeps its text in this field.
                            shownText = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                            box.Close();
                        }
                    };
                    frm.Show();
                    // The timer must start before the click, because nothing after the click runs
                    // until the box is closed.
                    timer.Start();
                    frm.Controls.OfType<Button>().Single().PerformClick();
                }

                Assert.Equal("Done..", shownText);
                foreach (var key in vendorKeys)
                {
                    // OpenSubKey returns null for a key that does not exist.
                    Assert.True(key.Item1.OpenSubKey(key.Item2) == null, key.Item2 + " still stands");
                }
                foreach (var key in otherKeys)
                {
                    Assert.True(key.Item1.OpenSubKey(key.Item2) != null, key.Item2 + " was removed");
                }
                Assert.False(Directory.Exists(Path.Combine(commonData, "FebdokSetup")));
                Assert.False(File.Exists(licence));
                Assert.False(File.Exists(shortcut));
                Assert.True(File.Exists(otherFile));
            }
            finally
            {
                foreach (var key in otherKeys)
                {
                    // Passing false keeps DeleteSubKeyTree from throwing when a key is missing, so
                    // cleanup works even if the test failed early.
                    key.Item1.DeleteSubKeyTree(key.Item2, false);
                }
                File.Delete(otherFile);
            }
        }
    }
}
