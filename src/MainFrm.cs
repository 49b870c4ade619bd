/*
 * Deletes the registry entries and files that a set of installed products leave behind, each
 * product identified by its GUID. Pressing Start runs Remove_ProductsByGuid once for every GUID in
 * a hard-coded list. It then deletes shared folders, a license file, desktop shortcuts and
 * application-wide registry keys, and shows a completion message. If strCmdGuid is set before the
 * form loads, the Load handler instead removes just that GUID and closes the form.
 * Remove_ProductsByGuid needs each GUID in two spellings: as given, for the uninstall keys, and as
 * rewritten by GetReverseGuid, for the installer product and feature keys. Every deletion has its
 * own try block with an empty catch, so a missing key or denied access skips only that item and
 * the run goes on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FebKlientRemove
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Braced GUID to remove when the form loads; empty means the form waits for Start instead.
        /// It is only read in MainFrm_Load, so it must be assigned between construction and showing
        /// the form to have any effect.
        /// </summary>
        public String strCmdGuid = "";

        public MainFrm()
        {
            // InitializeComponent attaches btnStart_Click and MainFrm_Load to their events, so
            // neither handler ever runs without this call.
            InitializeComponent();
        }

        /// <summary>
        /// Load fires before the form is first visible, so with a GUID set the removal runs and the
        /// dialog ends without the user ever seeing or pressing Start.
        /// </summary>
        private void MainFrm_Load(object sender, EventArgs e)
        {

            if (strCmdGuid != "")
            {
                // Only this one GUID is processed here; the folders, license file, shortcuts and
                // application keys handled by btnStart_Click are left untouched on this path.
                Remove_ProductsByGuid(strCmdGuid);
                // Closing from inside Load ends the modal dialog, so ShowDialog in Main returns
                // right after the removal.
                this.Close();
            }
        }
        /// <summary>
        /// Rewrites a braced GUID string into the 32-character key name used under the installer
        /// Products and Features keys. The first three groups have their characters reversed whole;
        /// the last two groups are split into two-character pairs, each swapped in place. Braces
        /// and hyphens are dropped because only hex positions are read. Example:
        /// {12345678-9ABC-DEF0-1234-56789ABCDEF0} gives 87654321, CBA9, 0FED, then 21 43 and 65 87
        /// A9 CB ED 0F, joined as 87654321CBA90FED21436587A9CBED0F.
        /// </summary>
        string GetReverseGuid(String strGuid)
        {
            String strReverse = "";
            // The fixed offsets assume the 38-character form, with the opening brace at index 0
            // and hyphens at 9, 14, 19 and 24. A 36-character GUID without braces reads past its
            // end on the last pair and lands in the catch.
            try
            {
                // First group: the 8 characters at indexes 1 to 8, appended from last to first by
                // the loop below.
                char[] parts = strGuid.ToCharArray(1, 8);
                int i;

                for (i = 7; i >= 0; i--)
                {
                    strReverse = strReverse + parts[i];
                }

                // Second and third groups are 4 characters each and are reversed whole, just like
                // the first group.
                parts = strGuid.ToCharArray(10, 4);
                for (i = 3; i >= 0; i--)
                {
                    strReverse = strReverse + parts[i];
                }

                parts = strGuid.ToCharArray(15, 4);
                for (i = 3; i >= 0; i--)
                {
                    strReverse = strReverse + parts[i];
                }

                // From here on the fourth and fifth groups are taken two characters at a time:
                // each pair keeps its place in the output but has its two characters swapped, so
                // 1234 becomes 2143, not 4321.
                parts = strGuid.ToCharArray(20, 2);
                for (i = 1; i >= 0; i--)
                {
                    strReverse = strReverse + parts[i];
                }

                parts = strGuid.ToCharArray(22, 2);
                for (i = 1; i >= 0; i--)
                {
                    strReverse = strReverse + parts[i];
                }

                // The fifth group starts after the hyphen at index 24 and is read as six pairs
                // covering indexes 25 to 36; the closing brace at 37 is never read.
                parts = strGuid.ToCharArray(25, 2);
                for (i = 1; i >= 0; i--)
                {
                    strReverse = strReverse + parts[i];
                }

                parts = strGuid.ToCharArray(27, 2);
                for (i = 1; i >= 0; i--)
                {
                    strReverse = strReverse + parts[i];
                }

                parts = strGuid.ToCharArray(29, 2);
                for (i = 1; i >= 0; i--)
                {
                    strReverse = strReverse + parts[i];
                }

                parts = strGuid.ToCharArray(31, 2);
                for (i = 1; i >= 0; i--)
                {
                    strReverse = strReverse + parts[i];
                }

                parts = strGuid.ToCharArray(33, 2);
                for (i = 1; i >= 0; i--)
                {
                    strReverse = strReverse + parts[i];
                }

                parts = strGuid.ToCharArray(35, 2);
                for (i = 1; i >= 0; i--)
                {
                    strReverse = strReverse + parts[i];
                }
            }
            catch (Exception er)
            {
                // Short or null input makes ToCharArray throw. The message box reports it and
                // Close is requested, but the method still returns, handing back whatever
                // characters were appended before the failure.
                MessageBox.Show(er.Message, "Error in GUID!");
                this.Close();
            }
            return strReverse;
        }
        /// <summary>
        /// Deletes one product's traces: a cached file under the Windows Installer folder, then
        /// uninstall and installer keys under HKLM and HKCR, including paths in the Wow6432Node
        /// branch. Keys named by the plain GUID are uninstall entries; keys named by the reversed
        /// form are installer product, feature and user-data entries. The steps do not depend on
        /// each other, and the method returns nothing about which of them took effect.
        /// </summary>
        private void Remove_ProductsByGuid(String strGuid)
        {
            Microsoft.Win32.RegistryKey HKLM;
            String strKey;
            String strReverseGuid;
            String SysDrive;

            // Computed once up front because several key paths below are built from it; a
            // malformed GUID makes the error box appear here, before any deletion is tried.
            strReverseGuid = GetReverseGuid(strGuid);

            try
            {
                SysDrive = Environment.GetFolderPath(Environment.SpecialFolder.System);
                // The first three characters of the System folder path give the drive root; for
                // example C:\Windows\System32 yields C:\, to which the Windows\Installer path and
                // the GUID folder are appended.
                SysDrive = SysDrive.Substring(0, 3);
                System.IO.FileInfo fi = new System.IO.FileInfo(SysDrive + "Windows\\Installer\\" + strGuid + "\\ARPPRODUCTICON.EXE");
                // Resetting the attributes to Normal keeps a read-only flag from blocking Delete.
                // If the file is absent, setting its attributes throws and the empty catch ends
                // this step.
                fi.Attributes = System.IO.FileAttributes.Normal;
                if (fi.Exists)
                {
                    fi.Delete();
                }

            }
            catch (Exception)
            {
            }
            // Each DeleteSubKeyTree call removes the key with all its subkeys and values, and sits
            // in its own try. The call throws when the key is absent or access is denied, and one
            // failure must not stop the remaining deletions.
            HKLM = Microsoft.Win32.Registry.LocalMachine;
            try
            {
                // Uninstall entry whose name is a fixed prefix followed by the braced GUID.
                strKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\InstallShield_" + strGuid;
                HKLM.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }
            try
            {
                // Installer user-data entry under the S-1-5-18 key, named by the reversed GUID
                // rather than the braced one.
                strKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Installer\\UserData\\S-1-5-18\\Products\\" + strReverseGuid;
                HKLM.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }

            try
            {
                // Registry paths are case-insensitive, so Software here and SOFTWARE above name
                // the same branch.
                strKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\InstallShield Uninstall Information\\" + strGuid;
                HKLM.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }


            try
            {
                // Uninstall entry named by the braced GUID alone, without any prefix.
                strKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + strGuid;
                HKLM.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }

            Microsoft.Win32.RegistryKey HKCR;
            // The HKCR installer keys are named only by the reversed GUID; Features and Products
            // are separate keys, so each needs its own delete.
            HKCR = Microsoft.Win32.Registry.ClassesRoot;
            try
            {
                // Features key for the product; if GetReverseGuid failed part way, this path holds
                // only the characters built before the error.
                strKey = "Installer\\Features\\" + strReverseGuid;
                HKCR.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }
            try
            {
                strKey = "Installer\\Products\\" + strReverseGuid;
                HKCR.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }



            HKLM = Microsoft.Win32.Registry.LocalMachine;
            try
            {
                // The Wow6432Node paths name the 32-bit registry branch directly, so it is tried
                // alongside the unprefixed paths.
                strKey = "SOFTWARE\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Installer\\UserData\\S-1-5-18\\Products\\" + strReverseGuid;
                HKLM.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }

            try
            {
                strKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Installer\\UserData\\S-1-5-18\\Products\\" + strReverseGuid;
                HKLM.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }


            try
            {
                // Wow6432Node counterpart of the braced-GUID uninstall entry removed earlier in
                // this method.
                strKey = "Software\\Wow6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + strGuid;
                HKLM.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }


            try
            {
                strKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Uninstall\\" + strGuid;
                HKLM.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }




        }

        /// <summary>
        /// Runs the full cleanup. Every GUID in the list goes through Remove_ProductsByGuid in list
        /// order; then folders and files on disk are deleted, then application-wide keys under HKLM
        /// and HKCU. No step checks its result, so the closing message appears once all steps have
        /// been tried.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey HKLM;
            String strKey;

            // Product GUIDs to clean. Each one is handled independently of the others, and each
            // must be in the braced 38-character form that GetReverseGuid expects.
            System.Collections.Generic.List<string> lstGuid = new System.Collections.Generic.List<string>(new string[] { "{D75F0073-755F-4F67-90BA-C0EA5FAA4620}"
                                                                                , "{C2C0A6C5-2B9A-4313-9BD6-9C7162ED93E7}"
                                                                                , "{5281A6CC-FF1C-455C-8B79-3B41D4F41C55}"
                                                                                , "{BE7AFE81-FB6B-4EB9-87F7-1691CF3EE4E2}"
                                                                                , "{98900DBC-65A8-4DBE-BAA6-23A1AE7DF9CD}"
                                                                                , "{E903BDA9-5C93-417E-8950-38CB0C3012EC}"
                                                                                , "{63D01337-3267-4698-A7C4-79D35CF968F8}"
                                                                                , "{28B77ECD-3B9A-4E24-AD70-29FFBE81CA43}"
                                                                                , "{C90D49D0-D97F-44DF-AD6E-B5E4B2933A6D}"
                                                                                , "{807216E1-37B4-40E3-85D1-1B5259BC37BE}"
                                                                                , "{97A962E9-6F97-4870-BFE0-7B33C221BE50}"
                                                                                , "{7DF847B5-0D3D-40DA-9B54-A6A9B5FD5DA3}"
                                                                                , "{0962266A-33E6-40B6-A25A-F0782FDF6322}"
                                                                                , "{3F19339E-D83F-4E3E-824D-8D9F4E71EF28}"
                                                                                , "{8ED73C72-9A3B-44A1-9751-DB5DFCE84EC7}"
                                                                                , "{5CCB486D-7E06-49D0-A62B-DDA45A16D403}"
                                                                                , "{8F79C8B8-01AC-4FE0-B50F-19910F3CE469}"
                                                                                , "{7684591A-1469-4D50-ADF3-6B85871894F4}"
                                                                                , "{FA388C5A-46C6-404A-BAD1-380909FC2AA7}"
                                                                                , "{94245AC2-563F-402D-AA9C-1945760DC013}"
                                                                                , "{63B90709-E06A-44DE-9C55-A1517A28BEF9}"
                                                                                , "{204E6CFF-EBBA-42B1-BBB4-6F5753C7DCF0}"
                                                                                , "{BFA317D7-4755-4C86-816F-481FD63C97D5}"
                                                                                , "{AC08DF00-24F4-42D0-AE71-628763CD580B}"
                                                                                , "{D9193056-66AD-4529-A77A-18B758C36C8E}"
                                                                                , "{ECDBD2BA-E45E-4A8F-BFF0-22DBF7B6FB48}"
                                                                                , "{3E326ED0-5080-4CDE-8330-E8FD3D32F59E}"
                                                                                , "{9DCDF895-0025-4831-8EDC-F385EE6D1F99}"
                                                                                , "{3B51508C-D16E-404F-A758-DDB6150DF067}"
                                                                                , "{B595B51C-FDB2-4B1E-AC99-099DE59EA2CC}"
                                                                                , "{0CC93338-90A7-405A-B944-AC4FF63E66B3}"
                                                                                , "{6560BCA5-A91F-4C4E-B8E0-73D107F8C82B}"
                                                                                , "{A54F0F84-C35B-4243-98FB-19F779CE159D}"
                                                                                , "{71ACB8D0-4243-4B39-8DCB-5C5226F9FE61}"
                                                                                , "{3B3A3E50-D496-4A17-B852-9709DA805948}"
                                                                                , "{257BEC86-5FEE-41A7-A1EF-8CDB2F9C106B}"
                                                                                , "{46432EE2-83BB-462C-8F67-893A7191C451}"
                                                                                , "{7289157D-ADD2-4250-8DEB-071D047834E1}"
                                                                                , "{233DD0FC-6689-42BD-970D-0D8F17980359}"
                                                                                , "{45C52D85-F18E-4D41-B7A9-9131CA2F359C}"
                                                                                , "{B14F59D9-D970-47EE-A521-8D92CF39105A}"
                                                                                , "{322F6A89-079F-4E11-AC0B-8166128BD3B2}"
                                                                                , "{4E438A25-A6DB-44D6-A5D6-0B31EE067AE5}"
                                                                                , "{E991B050-457F-4DC6-8E89-18307693827A}"
                                                                                , "{2FF75C87-F78C-4F26-B071-E848CD16D4E4}"
                                                                                , "{2007277B-A6D3-4B1D-A537-E4214DEFF07F}"
                                                                                , "{41FAA503-D7F3-41DD-9C26-8C0E99611B4E}"
                                                                                , "{5774FBFF-1973-4127-B391-5D0B72D82372}"
                                                                                , "{8E838CD9-72A8-4BF4-9AAF-D1BB6C975425}"
                                                                                , "{EA8A98D8-059D-4974-AD8D-31D797946F39}"
                                                                                , "{14471EBD-E51E-42F7-86C6-AAB4851B9226}"
                                                                                , "{F91A1699-5C76-4758-8DEB-1F2CDB0F9A0C}"
                                                                                , "{244F851C-5257-4F20-8948-73D9D896585F}"
                                                                                , "{A3079EC1-CF3F-462D-8C70-EC3973D888E2}"
                                                                                , "{A3D7938D-CCEC-4F43-98A8-A8F6FE675A39}"
                                                                                , "{2D7BC6AF-DEF1-49C7-9E1B-2CA565017ACB}"
                                                                                , "{AA3E8741-0D92-47F9-B33D-5E3B7FB9A226}"
                                                                                , "{C0925C10-DBC4-46CE-AF67-C29813CB5043}"
                                                                                , "{3F3E7FBB-16FC-4BB2-8812-DE3C61410311}"
                                                                                , "{EA77873D-6553-4603-A055-E15995CBF7E1}"
                                                                                , "{F8ADF947-8F61-4526-81BA-82CD849AD0D7}"
                                                                                , "{30B00287-39C1-4170-8015-46DFCF8D5C20}"
                                                                                , "{B5C62F35-CD11-4E4E-9A18-675FCC7F4E4D}"
                                                                                , "{DB417272-C466-45A5-A426-4F7F92466A94}"
                                                                                , "{3AF93E33-4AE5-4D64-9B2E-0FA96E4F7B41}"
                                                                                , "{C9AB42B6-F15C-44FF-9BC8-6DA253466EAC}"
                                                                                , "{F64FDA6C-42B4-4F6F-8BD4-92BB177BD431}"
                                                                                , "{98F5B2CE-E22E-4FDA-92CC-7E51C125F60E}"
                                                                                , "{32C4E630-6872-4D13-A2EB-C2F8B770A4EE}"
                                                                                , "{DC200A08-3881-45CD-86AD-FE8ACC4FFA64}"
                                                                                , "{46D6E4F7-4F18-4FB7-B857-24F75D29F665}"
                                                                                , "{0A292675-B201-4E3C-98BC-A75D371D25C7}"
                                                                                , "{4FE50F9D-8841-498A-918B-C78A3478D7D1}"
                                                                                , "{B9CDEE1E-9D7E-492C-B439-9A3F29D8A99E}"
                                                                                , "{2FE8BC19-60EF-4727-A7C6-3AFD7FE67BA9}"
                                                                                , "{26376699-134C-4057-A0B3-142B0F4C411E}"
                                                                                , "{B3ECDBF9-66E8-40C8-97B1-9879A70AECD5}"
                                                                                , "{8A2D4CB2-4ED8-4C62-AD8A-BDA6B25066B6}"
                                                                                , "{3E003640-5105-4910-B24D-3A921DB08587}"
                                                                                , "{7CF62B2F-3AE2-4596-BA9A-0A9066CA1602}"
                                                                                , "{83574D55-A540-40FB-8026-EC683C649181}"
                                                                                , "{8ED522AA-1610-4D56-9905-28E1A84F3D75}"
                                                                                , "{028A5D6C-F94D-4A3B-A097-21DE25C144C1}"
                                                                                , "{0545D68C-E180-46D1-B4C1-32C972F09033}"
                                                                                , "{A965C593-92A5-47A2-A1B9-579B451BFA77}"
                                                                                , "{D3B23FF5-0EEF-4510-9CFA-9DEDA30FEE34}"
                                                                                , "{AD7F2CAD-7641-4735-9060-B81093DC6E65}"
                                                                                , "{99E403EE-E493-4668-A245-577333692F15}"
                                                                                , "{9009578E-9AE6-4194-91BC-DFE0E8FFC7E3}"
                                                                                , "{630CC886-9FAF-412C-BFFB-20D57A2EB5E9}"
                                                                                , "{9C7B8D61-AD63-4FB2-992D-5D7FF9B5610A}"
                                                                                , "{85F535F5-4654-489D-BECA-8182379C752B}"
                                                                                , "{44FECC39-E6B3-43AD-AA6B-66CA212A93F4}"
                                                                                , "{2BF64277-6E36-4B44-985C-D06C17881A47}"
                                                                                , "{58A50FA4-0E60-4548-8F6C-7A03F6413742}"
                                                                                , "{D9C17B64-C523-4101-9B76-601144591E5F}"
                                                                                , "{67AB74F3-81A8-4533-904D-D3CE9416CBDC}"
                                                                                , "{4B54D031-C8DA-40B3-9950-205661B3B67A}"
                                                                                , "{C32FE551-6B7D-4BB4-AE1B-E02F466B8676}"
                                                                                , "{3E427BC4-3CC9-4BED-9A14-4516FB5D0EB7}"
                                                                                , "{FE07B65B-8164-4135-AA6D-7F03B0E25B8C}"
                                                                                , "{BDBB1E04-5190-456C-A1E0-3A288993F5EB}"
                                                                                , "{0813A77F-41B4-4738-90E5-1DF888742A6B}"
                                                                                , "{B0091A40-3F7A-4760-A34A-EF997F94D6D7}"
                                                                                , "{97BC81A7-41D0-4909-9163-6F9FB0F7A967}"
                                                                                , "{D630DDEE-E56E-4F86-B5A2-B776E73C1E7B}"
                                                                                , "{E70CFCC5-16E2-4047-BBC4-BCB95B8A2E2F}"
                                                                                , "{B02DE394-AB38-4368-ACDB-406518006CF4}"
                                                                                , "{9D037B59-FF95-4C39-BC7E-C2DBEF5F6D64}"
                                                                                , "{DA4C1E22-A240-49CA-8833-51A8FE37814C}"
                                                                                , "{D7037396-1250-45ED-8175-D4BF0FBABB1C}"
                                                                                , "{E7DCD6CE-1E5C-445D-9075-F29C4351CDBD}"
                                                                                , "{8572B3B7-AF2D-494A-984B-9305466A857A}"
                                                                                , "{22CC39A7-DAD1-4BAA-9105-D76B6A6AE533}"
                                                                                , "{466178F2-AAB8-4392-96DB-803674F07A5E}"
                                                                                , "{B435922A-B747-4852-8FC1-1E28122026D4}"
                                                                                , "{EB9C9A70-2565-4006-8A95-99FEE1C77569}"
                                                                                , "{63E71DC5-CE2C-48BE-B3BC-CCE1B0AEF5CD}"
                                                                                , "{842C34E0-DFF6-431A-9E50-DE9F453089DF}"
                                                                                , "{4D4C6207-9AB4-4282-BDF2-1B34BF3E8622}"
                                                                                , "{96B59B95-2CD8-44DD-90D6-9CE14CC74DE1}"
                                                                                , "{2927C199-57DE-465E-B1EA-49664210F872}"
                                                                                , "{955DBA9C-5836-4B66-9E8D-DA30C873583D}"
                                                                                , "{2F0044DD-B823-4DD4-A24F-75F7A81AD673}"
                                                                                , "{F0FE3565-6990-4143-904A-C196687BA625}"
                                                                                , "{49CC5EFB-3B77-4CEE-B40C-F8435E49FE76}"
                                                                                , "{73BAE670-C565-4524-B52E-2745A49BBF76}"
                                                                                , "{1069D6CC-DB3B-4251-9977-19F207C6D467}"
                                                                                , "{21C6BDB6-304C-4731-B648-4558683EC83E}"
                                                                                , "{A14A45D2-F849-4E74-B65E-483378B8F672}"
                                                                                , "{E3AB8D7C-EB84-4D55-A7B8-2F5A764AC408}"
                                                                                , "{0692F2BD-B326-482F-93FD-B4AE5404F4C9}"
                                                                                , "{D47DCFDA-7353-4E20-94D2-EDB3ECA4953D}"
                                                                                , "{A1339534-9B4B-462C-B4B6-493788280042}"
                                                                                , "{156BF2D6-B9D0-4448-9C3B-4F86751FB877}"
                                                                                , "{2C110DB3-9558-4DE8-BCE7-8E016AA78789}"
                                                                                , "{68CE38FB-3ECD-49E3-B3D4-C05B3EB6181C}"
                                                                                , "{A6CB89EF-2385-4556-9836-D8CE034C93E8}"
                                                                                , "{EEC0848C-39C5-4177-AE7B-AB40FC02491D}"
                                                                                , "{19ED9749-EFBA-4F91-B89D-3FC681EFDE84}"
                                                                                , "{9F636363-86B2-4A49-B64A-586B05F19714}"
                                                                                , "{EA5D9B31-2A32-46FC-8D6F-4817855C2C3A}"
                                                                                , "{370A27A1-05D0-4A80-92E7-D49D178E7836}"
                                                                                });
            // A malformed entry shows an error box from GetReverseGuid and requests Close, but the
            // loop still goes on through the remaining entries.
            foreach (var strGuid in lstGuid)
            {
                Remove_ProductsByGuid(strGuid);
            }

            HKLM = Microsoft.Win32.Registry.LocalMachine;
            String strFullpath;
            // Machine-wide application data folder. Exists is checked before the delete, and the
            // delete is recursive, so the folder goes together with everything inside it.
            strFullpath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\FebdokSetup";
            try
            {
                if (System.IO.Directory.Exists(strFullpath))
                {
                    System.IO.Directory.Delete(strFullpath, true);
                }
            }
            catch (Exception)
            {
            }


            // Same check-then-recursive-delete pattern, here for a folder under the common program
            // files directory.
            strFullpath = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + "\\Febdok";
            try
            {
                if (System.IO.Directory.Exists(strFullpath))
                {
                    System.IO.Directory.Delete(strFullpath, true);
                }
            }
            catch (Exception)
            {
            }


            // Only the license file is removed here; its parent folder under CommonApplicationData
            // is left in place.
            try
            {
                string strCommonAppData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                if (System.IO.File.Exists(strCommonAppData + "\\Febdok\\FebDokLicense.lic"))
                {
                    System.IO.File.Delete(strCommonAppData + "\\Febdok\\FebDokLicense.lic");
                }

            }
            catch (Exception)
            {
            }


            // Shortcut on the per-user desktop first, then on the all-users desktop. Both share
            // one try, so an exception on the first skips the second.
            try
            {
                string strCommonDesktop;
                string strDesktop;

                strCommonDesktop = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
                strDesktop = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                if (System.IO.File.Exists(strDesktop + "\\FEBDOK.lnk"))
                {
                    System.IO.File.Delete(strDesktop + "\\FEBDOK.lnk");
                }

                if (System.IO.File.Exists(strCommonDesktop + "\\FEBDOK.lnk"))
                {
                    System.IO.File.Delete(strCommonDesktop + "\\FEBDOK.lnk");
                }

            }
            catch (Exception)
            {
            }







            // App Paths entry that maps the executable name to its location; it is removed once
            // for all products, not per GUID.
            HKLM = Microsoft.Win32.Registry.LocalMachine;
            try
            {
                strKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\FebDok.exe";
                HKLM.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }


            // Application keys are tried at three HKLM locations: nested one level under Software,
            // inside the Wow6432Node branch, and directly under Software. Any of them that is
            // absent fails silently.
            HKLM = Microsoft.Win32.Registry.LocalMachine;
            try
            {
                strKey = "Software\\TORLETRA\\Febdok";
                HKLM.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }
            try
            {
                strKey = "Software\\WOW6432Node\\Febdok";
                HKLM.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }
            try
            {
                strKey = "Software\\Febdok";
                HKLM.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }
            Microsoft.Win32.RegistryKey HKCU;
            // CurrentUser reaches only the account running the program, so keys in other users'
            // profiles stay in place.
            HKCU = Microsoft.Win32.Registry.CurrentUser;
            try
            {
                strKey = "Software\\TORLETRA\\Febdok";
                HKCU.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }

            try
            {
                // Per-user key directly under Software, the counterpart of the HKLM key deleted
                // just above.
                strKey = "Software\\Febdok";
                HKCU.DeleteSubKeyTree(strKey);
            }
            catch (Exception)
            {
            }

            // Shown after every step has been tried; it does not report which deletions took
            // effect.
            MessageBox.Show("Done..");

        }
    }
}
