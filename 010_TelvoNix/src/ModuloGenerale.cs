/*
 * Holds program-wide state as static fields and offers helpers that other code calls directly. The
 * helpers read and write INI-style profile files through the GetPrivateProfileString and
 * WritePrivateProfileString wrappers. They look up translated text in a language table over the
 * shared ADODB connection, and they split device replies and semicolon-separated lines into string
 * arrays that grow with Array.Resize. ConnettiDB must run before ReadDBString or ReadDBStringITA,
 * and GetTickCount drives both Delay and the timing log that LogFunction writes only at the
 * DEVELOP pass level.
 */
namespace TelvoNix;
#pragma warning disable
/// <summary>
/// StandardModule lets Visual Basic callers use these members without the class name, as a VB
/// Module does.
/// </summary>
[global::Microsoft.VisualBasic.CompilerServices.StandardModule]
internal static class ModuloGenerale
{
    /// <summary>
    /// Set to true by ConnettiDB, and only after DBConnection.Open returns without throwing.
    /// </summary>
    public static global::System.Boolean DBConnected;

    /// <summary>
    /// One connection shared by every language lookup; it is created unopened and stays closed
    /// until ConnettiDB opens it.
    /// </summary>
    public static global::ADODB.Connection DBConnection = new global::ADODB.Connection();

    /// <summary>
    /// Suffix appended to "Lingua" to pick the column in ReadDBString, so a value of 2 reads column
    /// Lingua2; while it is null the field name is just "Lingua".
    /// </summary>
    public static global::System.String LinguaType;

    public static global::System.Object LockObject = new global::System.Object();

    public static global::System.Boolean ThreadTerminated;
    
    // kernel32 is not there under Mono: the call goes to the managed stand-in in stubs/Kernel32.
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    private static global::System.Int32 GetPrivateProfileString(ref global::System.String lpApplicationName, ref global::System.String lpKeyName, ref global::System.String lpDefault, ref global::System.String lpReturnedString, global::System.Int32 nSize, ref global::System.String lpFileName) => global::Kernel32.NativeMethods.GetPrivateProfileString(ref lpApplicationName, ref lpKeyName, ref lpDefault, ref lpReturnedString, nSize, ref lpFileName);


    // kernel32 is not there under Mono: the call goes to the managed stand-in in stubs/Kernel32.
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    private static global::System.Int32 WritePrivateProfileString(ref global::System.String lpApplicationName, ref global::System.String lpKeyName, ref global::System.String lpString, ref global::System.String lpFileName) => global::Kernel32.NativeMethods.WritePrivateProfileString(ref lpApplicationName, ref lpKeyName, ref lpString, ref lpFileName);

    /// <summary>
    /// Callers must fill lpszReturnBuffer with nSize characters beforehand; VBByRefStr lets the API
    /// write the null-separated section names back into that string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport(@"kernel32.dll", EntryPoint = @"GetPrivateProfileSectionNames", CharSet = global::System.Runtime.InteropServices.CharSet.Auto, ExactSpelling = false, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    private static extern global::System.Int64 GetPrivateProfileSectionNames([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VBByRefStr)] ref global::System.String lpszReturnBuffer, global::System.Int64 nSize, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VBByRefStr)] ref global::System.String lpFileName);


    /// <summary>
    /// The A entry point with Ansi marshalling returns single-byte text, and sReturnedString must
    /// be pre-sized to lSize characters like the other buffers here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = @"GetPrivateProfileSectionA", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    private static extern global::System.Int64 GetPrivateProfileSection([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VBByRefStr)] ref global::System.String sSectionName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VBByRefStr)] ref global::System.String sReturnedString, global::System.Int64 lSize, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.VBByRefStr)] ref global::System.String sFileName);


    // kernel32 is not there under Mono: the call goes to the managed stand-in in stubs/Kernel32.
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static global::System.Int64 GetTickCount() => global::Kernel32.NativeMethods.GetTickCount();


    /// <summary>
    /// A nonzero fBlock asks user32 to block keyboard and mouse input, and zero releases it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("user32", EntryPoint = @"BlockInput", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
    [global::System.Security.SuppressUnmanagedCodeSecurity]
    public static extern global::System.Int64 BlockInput(global::System.Int64 fBlock);

    /// <summary>
    /// Reads one key into a buffer of 1055 spaces and returns the first lngResult characters,
    /// exactly what the call copied. A missing key yields lpDefault; when that is empty the call
    /// returns 0, and the method returns "" unless bRaiseError asks for an exception.
    /// </summary>
    internal static global::System.String GetIni(global::System.String Section, global::System.String Key, global::System.String Filename, global::System.String lpDefault = "", global::System.Boolean bRaiseError = false)
    {
        global::System.Int32 lngResult;
        global::System.String strResult;
        strResult = new global::System.String(' ', 1055);
        // Passing strResult.Length as the size lets the call write into the whole 1055-character
        // buffer.
        lngResult = global::TelvoNix.ModuloGenerale.GetPrivateProfileString(ref Section, ref Key, ref lpDefault, ref strResult, strResult.Length, ref Filename);

        // Funzione ritorna 0 se errore
        if (lngResult == 0)
        {
            // Errore da elaborare o gestire
            if (bRaiseError)
            {
                global::System.String strMsg;
                // File.Exists separates the two failure messages: a missing file versus a bad
                // section or key, or denied access.
                if (!global::System.IO.File.Exists(Filename))
                {
                    strMsg = "Impossibile aprire il file INI" + Filename;
                }
                else
                {
                    strMsg = @"La sezione o la chiave sono errate oppure l’accesso al file non è consentito";
                }
                throw new global::System.Exception(strMsg);
            }
        }

        // With lngResult 0 this yields an empty string, so a failure without bRaiseError looks the
        // same as an empty value.
        return strResult.Substring(0, lngResult);

    }

    /// <summary>
    /// Writes Value under Section and Key and returns true exactly when the write call returns
    /// nonzero. On a zero result it throws only if bRaiseError is set, with a message chosen by
    /// whether the file exists; otherwise it returns false. NoInlining and NoOptimization keep the
    /// method as its own unoptimized frame.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
    internal static global::System.Boolean SetIni(global::System.String Section, global::System.String Key, global::System.String Value, global::System.String Filename, global::System.Boolean bRaiseError = false)
    {
        // Chiama API di Windows
        global::System.Int32 lngResult;
        lngResult = global::TelvoNix.ModuloGenerale.WritePrivateProfileString(ref Section, ref Key, ref Value, ref Filename);

        // -- Elaborazione risultati
        // Errore
        if (lngResult == 0 & bRaiseError)
        {
            global::System.String strMsg;
            if (!global::System.IO.File.Exists(Filename))
            {
                strMsg = "Impossibile aprire il file INI" + Filename;
            }
            else
            {
                strMsg = "Accesso al file non consentito";
            }
            throw new global::System.Exception(strMsg);
        }

        return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(global::Microsoft.VisualBasic.Interaction.IIf(lngResult == 0, false, true));

    }

    /// <summary>
    /// Lists all section names: with a null section the profile call fills the 32000-character
    /// buffer with names, each ended by a null character. Splitting on "\0" leaves one empty
    /// trailing element, which the copy drops; "A\0B\0" (i = 4) splits into A, B, "" and returns
    /// {A, B}. On a zero result the user sees a message box, and because splitting an empty string
    /// gives one empty element, the result is an empty array.
    /// </summary>
    public static global::System.String[] GetSections(global::System.String Filename)
    {
        global::System.String strSections;
        global::System.Int32 i;
        global::System.String strSection = null;
        global::System.String strKey = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(0);
        global::System.String strDefault = "";
        strSections = new global::System.String(' ', 32000);
        i = global::TelvoNix.ModuloGenerale.GetPrivateProfileString(ref strSection, ref strKey, ref strDefault, ref strSections, strSections.Length, ref Filename);
        if (i == 0)
        {
            global::Microsoft.VisualBasic.Interaction.MsgBox("Impossibile eseguire l'operazione: la sezione o la chiave sono errate oppure l'accesso al file non è consentito", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "ATTENZIONE");
        }

        global::System.String[] strString = global::Microsoft.VisualBasic.Strings.Split(strSections.Substring(0, i), "\0", -1, global::Microsoft.VisualBasic.CompareMethod.Binary);
        // The array is one slot shorter than the split result, which leaves out the trailing empty
        // entry.
        global::System.String[] args = new global::System.String[strString.Length - 2 + 1];
        global::System.Array.Copy(strString, 0, args, 0, strString.Length - 1);

        return args;
    }

    /// <summary>
    /// Works like GetSections, but with the given section and a null key, so the call lists that
    /// section's key names. The trailing empty entry is dropped the same way, and a failed read
    /// shows a message box and returns an empty array.
    /// </summary>
    public static global::System.String[] GetKeys(global::System.String Filename, global::System.String Section)
    {
        global::System.String strKeys;
        global::System.Int32 i;
        global::System.String strKey = null;
        global::System.String strDefault = "";
        strKeys = new global::System.String(' ', 32000);
        i = global::TelvoNix.ModuloGenerale.GetPrivateProfileString(ref Section, ref strKey, ref strDefault, ref strKeys, strKeys.Length, ref Filename);
        if (i == 0)
        {
            global::Microsoft.VisualBasic.Interaction.MsgBox("Impossibile eseguire l'operazione: la sezione o la chiave sono errate oppure l'accesso al file non è consentito", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, "ATTENZIONE");
        }

        global::System.String[] strString = global::Microsoft.VisualBasic.Strings.Split(strKeys.Substring(0, i), "\0", -1, global::Microsoft.VisualBasic.CompareMethod.Binary);
        global::System.String[] args = new global::System.String[strString.Length - 2 + 1];
        global::System.Array.Copy(strString, 0, args, 0, strString.Length - 1);

        return args;
    }

    /// <summary>
    /// Shifts every character code up by 12 with Asc and Chr and writes each result back in place
    /// with the Mid statement, so "A" (65) becomes "M" (77). A null or empty input comes back
    /// unchanged because Len returns 0.
    /// </summary>
    public static global::System.String Cripta(global::System.String Testo)
    {
        global::System.String Carattere;
        for (global::System.Int32 i = 1, loopTo = global::Microsoft.VisualBasic.Strings.Len(Testo); i <= loopTo; i++)
        {
            Carattere = global::Microsoft.VisualBasic.Strings.Mid(Testo, i, 1);
            global::Microsoft.VisualBasic.CompilerServices.StringType.MidStmtStr(ref Testo, i, 1, global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.Strings.Chr(global::Microsoft.VisualBasic.Strings.Asc(Carattere) + 12)));
        }

        return Testo;
    }

    /// <summary>
    /// Inverse of Cripta: it subtracts 12 from each character code, so "M" (77) returns to "A"
    /// (65).
    /// </summary>
    public static global::System.String Decripta(global::System.String Encrypted)
    {
        global::System.String Carattere;
        for (global::System.Int32 i = 1, loopTo = global::Microsoft.VisualBasic.Strings.Len(Encrypted); i <= loopTo; i++)
        {
            Carattere = global::Microsoft.VisualBasic.Strings.Mid(Encrypted, i, 1);
            global::Microsoft.VisualBasic.CompilerServices.StringType.MidStmtStr(ref Encrypted, i, 1, global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.Strings.Chr(global::Microsoft.VisualBasic.Strings.Asc(Carattere) - 12)));
        }

        return Encrypted;
    }

#pragma warning restore IDE1006 // Stili di denominazione

    /// <summary>
    /// Holds one of OPERATORE, ADMIN or DEVELOP; only DEVELOP turns on LogFunction's timing log.
    /// </summary>
    public static global::System.Int32 PassLevel;
    public const global::System.Int32 OPERATORE = 0;
    public const global::System.Int32 ADMIN = 1;
    public const global::System.Int32 DEVELOP = 2;

    public static global::System.String NomeSistema;

    public static global::System.Boolean AllarmeIncorso;
    public static global::System.Int32 CounterPage;

    public static global::System.Boolean SistemaSX;
    public static global::System.Boolean SistemaWithResistance;
    public static global::System.Boolean SistemawithPostTrattamento;
    public static global::System.Boolean SistemaWithCO2;
    public static global::System.Boolean SistemaWithUmidity;
    public static global::System.Boolean SistemaWithPostOnOFF;
    public static global::System.Boolean SistemawithPost010;
    public static global::System.Boolean TastEsciPremuto;

    public static global::System.String TagliaENY;

    public static global::System.Boolean PortaAperta;

    /// <summary>
    /// Holds one of PORTATA, PRESSIONE or VELOCITA.
    /// </summary>
    public static global::System.Int32 TipoFunzionamento;
    public const global::System.Int32 PORTATA = 1;
    public const global::System.Int32 PRESSIONE = 2;
    public const global::System.Int32 VELOCITA = 3;

    /// <summary>
    /// Per-size limit table; its Taglia array starts null and must be allocated before indexing,
    /// which also holds for PressioneCost.
    /// </summary>
    public static TelvoNix.ModuloGenerale.PortataCostante PortataCost;

    //Tipologia sistemi tarato in pressione costante
    public static TelvoNix.ModuloGenerale.PressioneCostante PressioneCost;

    public static global::System.Boolean DisabilitaReadResistancePercent;
    public static global::System.Boolean DisabilitaReadSerrandaPercent;

    public static global::System.String IPAddressConnection;
    public static global::System.String PortaConnectionTCP;

    /// <summary>
    /// Holds one of SERIALE, TCP_IP or BACNETMODE.
    /// </summary>
    public static global::System.Int32 ConnectionType;
    public const global::System.Int32 SERIALE = 1;
    public const global::System.Int32 TCP_IP = 2;
    public const global::System.Int32 BACNETMODE = 3;


    public static global::Siemens.SelvoLor.Mobile.API.ExampleAPICalls BacNet;

    public static global::System.Int32 AirTempOutSideObjectNr;
    public static global::System.Int32 AirTempSupplyObjectNr;
    public static global::System.Int32 AirTempExtractObjectNr;
    public static global::System.Int32 AirTempExaustObjectNr;
    public static global::System.Int32 SpeedFanMandataObjectNr;
    public static global::System.Int32 SpeedFanAspirazioneObjectNr;


    /// <summary>
    /// Three object numbers, at indexes 0 to 2.
    /// </summary>
    public static global::System.Int32[] ArrayPressioneObjectNr = new global::System.Int32[3];



    public static global::Siemens.SelvoLor.Mobile.API.ExampleAPICalls apiExampleCalls;

    public static global::System.Int32 ContatoreTotale;
    /// <summary>
    /// Holds one of the page constants MONITORS through SET_LINGUA, values 1 to 8.
    /// </summary>
    public static global::System.Int32 StatusView;
    public const global::System.Int32 MONITORS = 1;
    public const global::System.Int32 PROGRAMMI = 2;
    public const global::System.Int32 PARAMETRI = 3;
    public const global::System.Int32 MANUTENZIONE = 4;
    public const global::System.Int32 CONFIGURAZIONE = 5;
    public const global::System.Int32 SET_COMUNICAZIONE = 6;

    public const global::System.Int32 MAIN_PAGE = 7;
    public const global::System.Int32 SET_LINGUA = 8;

    public static global::System.String CSVPathFile;
    public static global::System.UInt64 Val_NrObj_Air_1;
    public static global::System.UInt64 Val_NrObj_Air_2;
    public static global::System.UInt64 Val_NrObj_Umid_1;
    public static global::System.UInt64 Val_NrObj_Umid_2;
    public static global::System.UInt64 Val_NrObj_ResPre1;
    public static global::System.UInt64 Val_NrObj_ResPre2;
    public static global::System.UInt64 Val_NrObj_ResPre3;
    public static global::System.UInt64 Val_NrObj_ResPre4;
    public static global::System.UInt64 Val_NrObj_Comune_1;
    public static global::System.UInt64 Val_NrObj_Comune_2;
    public static global::System.UInt64 Val_NrObj_Comune_3;
    public static global::System.UInt64 Val_NrObj_Modulante;
    public static global::System.UInt64 Val_NrObj_ONOFF;


    public static global::System.Boolean ConnessioneAvvenuta = false;

    /// <summary>
    /// Parses a space-separated reply. It drops the last four characters, splits the rest on single
    /// spaces into ArrayValori, growing the array one slot per field, and returns true only when
    /// field 0 equals AddressScheda and field 1 is "03" or "04". For AddressScheda 1, "01 03 12 34"
    /// plus four trailing characters gives {"01","03","12","34"}, and since Val("01") = 1 the
    /// result is true. Input of four characters or fewer returns false and leaves ArrayValori
    /// untouched.
    /// </summary>
    public static bool TraduciStringaRicevuta(global::System.Int32 AddressScheda, global::System.String StringaRicevuta, ref string[] ArrayValori)
    {
        global::System.Boolean functionReturnValue;
        global::System.Int32 i = 0;
        global::System.String strStringaRicevuta;

        // Len returns 0 for null, so null input also takes the false branch.
        if ((StringaRicevuta ?? "") != "" & global::Microsoft.VisualBasic.Strings.Len(StringaRicevuta) > 4)
        {
            strStringaRicevuta = global::Microsoft.VisualBasic.Strings.Mid(StringaRicevuta, 1, global::Microsoft.VisualBasic.Strings.Len(StringaRicevuta) - 4);
            functionReturnValue = false;

            // Two spaces in a row produce an empty field, because each pass cuts at the first
            // space only.
            while (global::Microsoft.VisualBasic.Strings.InStr(strStringaRicevuta, " ", global::Microsoft.VisualBasic.CompareMethod.Binary) != 0)
            {
                global::System.Array.Resize(ref ArrayValori, i + 1);

                ArrayValori[i] = global::Microsoft.VisualBasic.Strings.Mid(strStringaRicevuta, 1, global::Microsoft.VisualBasic.Strings.InStr(strStringaRicevuta, " ", global::Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                i = i + 1;
                strStringaRicevuta = global::Microsoft.VisualBasic.Strings.Mid(strStringaRicevuta, global::Microsoft.VisualBasic.Strings.InStr(strStringaRicevuta, " ", global::Microsoft.VisualBasic.CompareMethod.Binary) + 1);
            }

            // The text after the last space is the final field; a trailing space leaves nothing
            // here, so no empty field is added.
            if (global::Microsoft.VisualBasic.Strings.Len(strStringaRicevuta) > 0)
            {
                global::System.Array.Resize(ref ArrayValori, i + 1);

                ArrayValori[i] = strStringaRicevuta;
            }

            // Val turns the text into a number, so "01" and "1" both match address 1; field 1 is
            // compared as text, so "3" does not match "03".
            if (global::Microsoft.VisualBasic.Conversion.Val(ArrayValori[0]) == global::Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(AddressScheda)) & (((ArrayValori[1] ?? "") == ("03") | (ArrayValori[1] ?? "") == ("04"))))
            {
                functionReturnValue = true;
            }

        }
        else
        {
            functionReturnValue = false;
        }

        return functionReturnValue;

    }

    /// <summary>
    /// Looks up the row with IDLingua = Index in TabellaLingua and returns the column named
    /// "Lingua" plus LinguaType. Returns "?" when no row matches and "???" when the query or field
    /// access throws, for example before ConnettiDB has opened the connection or when the column
    /// does not exist.
    /// </summary>
    public static string ReadDBString(int Index)
    {
        global::System.String ReadDBString;
        global::ADODB.Recordset Rs;
        global::System.String Query;

        Rs = new global::ADODB.Recordset();

        try
        {
            ReadDBString = "?";

            Query = "SELECT * FROM TabellaLingua WHERE IDLingua=" + global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Index);

            Rs.Open(Query, DBConnection, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, -1);

            // BOF and EOF are both true only on an empty recordset, so the field is read only when
            // a row exists; with several matches the first row is used.
            if (!(Rs.BOF & Rs.EOF))
                ReadDBString = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Rs.Fields["Lingua" + LinguaType].Value);

            Rs.Close();

            return ReadDBString;

        }
        catch (global::System.Exception ex)
        {
            global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
            ReadDBString = "???";
            global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();

        }

        return ReadDBString;
    }

    /// <summary>
    /// Same lookup as ReadDBString, but it always reads column Lingua1, whatever LinguaType holds.
    /// On an exception it shows the message in a message box and returns "?", the value set before
    /// the query ran.
    /// </summary>
    public static string ReadDBStringITA(int Index)
    {
        global::System.String ReadDBString = null;
        global::ADODB.Recordset Rs;
        global::System.String Query;

        Rs = new global::ADODB.Recordset();

        try
        {
            ReadDBString = "?";

            Query = "SELECT * FROM TabellaLingua WHERE IDLingua=" + global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Index);

            Rs.Open(Query, DBConnection, ADODB.CursorTypeEnum.adOpenStatic, ADODB.LockTypeEnum.adLockOptimistic, -1);

            if (!(Rs.BOF & Rs.EOF))
                ReadDBString = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Rs.Fields["Lingua1"].Value);

            Rs.Close();

            return ReadDBString;

        }
        catch (global::System.Exception ex)
        {
            global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
            global::System.Windows.Forms.MessageBox.Show(ex.Message);

            global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
        }

        return ReadDBString;
    }

    /// <summary>
    /// Opens the shared DBConnection through the ACE OLE DB provider on Lingua.csv in the program's
    /// startup folder. A failure in Open propagates to the caller before DBConnected is set.
    /// </summary>
    public static void ConnettiDB()
    {
        global::System.String strConnection;
        global::System.String Connection;

        Connection = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=";
        strConnection = Connection + global::System.Windows.Forms.Application.StartupPath + @"\Lingua.csv" + ";Persist Security Info=False;";
        DBConnection.Open(strConnection, "", "", -1);
        ModuloGenerale.DBConnected = true;
    }

    /// <summary>
    /// Splits a TCP reply like TraduciStringaRicevuta, but drops only the last character and does
    /// no address or function check, so any non-empty input returns true. "01 03 7F" plus one
    /// ending character gives {"01","03","7F"}. Null or empty input returns false with ArrayValori
    /// untouched.
    /// </summary>
    public static bool TraduciStringaRicevutaTCP(global::System.Int32 AddressScheda, global::System.String StringaRicevuta, ref string[] ArrayValori)
    {
        global::System.Boolean functionReturnValue;
        global::System.Int32 i = 0;
        global::System.String strStringaRicevuta;

        if ((StringaRicevuta ?? "") != "")
        {
            strStringaRicevuta = global::Microsoft.VisualBasic.Strings.Mid(StringaRicevuta, 1, global::Microsoft.VisualBasic.Strings.Len(StringaRicevuta) - 1);
            functionReturnValue = false;
            while (global::Microsoft.VisualBasic.Strings.InStr(strStringaRicevuta, " ", global::Microsoft.VisualBasic.CompareMethod.Binary) != 0)
            {
                global::System.Array.Resize(ref ArrayValori, i + 1);
                ArrayValori[i] = global::Microsoft.VisualBasic.Strings.Mid(strStringaRicevuta, 1, global::Microsoft.VisualBasic.Strings.InStr(strStringaRicevuta, " ", global::Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                i = i + 1;
                strStringaRicevuta = global::Microsoft.VisualBasic.Strings.Mid(strStringaRicevuta, global::Microsoft.VisualBasic.Strings.InStr(strStringaRicevuta, " ", global::Microsoft.VisualBasic.CompareMethod.Binary) + 1);
            }

            if (global::Microsoft.VisualBasic.Strings.Len(strStringaRicevuta) > 0)
            {
                global::System.Array.Resize(ref ArrayValori, i + 1);
                ArrayValori[i] = strStringaRicevuta;

            }
            functionReturnValue = true;
        }
        else
        {
            functionReturnValue = false;
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Reads the first eight hex digits of txt as four bytes, most significant first, then reverses
    /// them to match BitConverter on a little-endian machine and reinterprets them as a float.
    /// "3F800000" gives 3F 80 00 00, reversed to 00 00 80 3F, which is 1.0. Text shorter than eight
    /// characters or with non-hex digits makes the parse throw, and the method returns 0.
    /// </summary>
    public static System.Single HextoFloatIEEE(string txt)
    {
        System.Single functionReturnValue = default;
        try
        {
            System.Byte[] b = new System.Byte[4];
            for (global::System.Int32 i = 0, loopTo = 3; i <= loopTo; i++)
                b[i] = global::System.Convert.ToByte(txt.Substring(i * 2, 2), 16);
            global::System.Array.Reverse(b);
            functionReturnValue = global::System.BitConverter.ToSingle(b, 0);
            return functionReturnValue;
        }
        catch (global::System.Exception ex)
        {
            global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
            functionReturnValue = 0f;
            global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
        }

        return functionReturnValue;
    }

    /// <summary>
    /// Parses pValue as a decimal number with Conversions.ToSingle and returns its four
    /// BitConverter bytes, in the machine's byte order, through ArrayBytesVal; on a little-endian
    /// machine "1" gives 00 00 80 3F. Every call that completes returns -1.0, and text that is not
    /// a number throws from the conversion.
    /// </summary>
    public static float IEEE754HexToBytes(string pValue, ref byte[] ArrayBytesVal)
    {
        float functionReturnValue = -1.0f;
        float val;
        byte[] BtVal;
        string StrToCheck;
        val = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToSingle(pValue);
        BtVal = global::System.BitConverter.GetBytes(val);
        StrToCheck = "";
        // Walks the bytes from the highest index down and pads single hex digits with 0, so
        // StrToCheck reads most significant byte first, for example 3F800000 for 1.0.
        for (global::System.Int32 i = global::Microsoft.VisualBasic.Information.UBound(BtVal, 1); i >= 0; i -= 1)
        {
            if (global::Microsoft.VisualBasic.Conversion.Hex(BtVal[i]).Length == 1)
                StrToCheck += "0";
            StrToCheck += global::Microsoft.VisualBasic.Conversion.Hex(BtVal[i]);
        }

        ArrayBytesVal = new byte[global::Microsoft.VisualBasic.Information.UBound(BtVal, 1) + 1];
        ArrayBytesVal = BtVal;
        return functionReturnValue;
    }

    /// <summary>
    /// Splits one line on ";" into ArrayStringhe, keeping empty fields, and resizes the array to
    /// exactly the field count. Returns true for any line with non-blank text; a blank or
    /// whitespace-only line returns false with ArrayStringhe set to a single "". Fields are not
    /// trimmed, and quotes get no special handling.
    /// </summary>
    public static bool CaricaArrayLineCSV(string StringaRigaCSV, ref string[] ArrayStringhe)
    {
        global::System.Boolean functionReturnValue;
        global::System.Int32 i = 0;
        string strRighe;
        functionReturnValue = false;
        strRighe = StringaRigaCSV;

        if ((global::Microsoft.VisualBasic.Strings.Trim(strRighe) ?? "") != "")
        {
            while (true)
            {
                // A non-empty field comes before the next ";". The method stores it, then either
                // continues with the text after the separator or, when ";" is the last character,
                // adds a final empty field, so "a;b;" gives {"a","b",""}.
                if (global::Microsoft.VisualBasic.Strings.InStr(strRighe, ";", global::Microsoft.VisualBasic.CompareMethod.Binary) > 1)
                {
                    global::System.Array.Resize(ref ArrayStringhe, i + 1);
                    ArrayStringhe[i] = global::Microsoft.VisualBasic.Strings.Mid(strRighe, 1, global::Microsoft.VisualBasic.Strings.InStr(strRighe, ";", global::Microsoft.VisualBasic.CompareMethod.Binary) - 1);
                    if (global::Microsoft.VisualBasic.Strings.Len(strRighe) > global::Microsoft.VisualBasic.Strings.InStr(strRighe, ";", global::Microsoft.VisualBasic.CompareMethod.Binary))
                    {
                        strRighe = global::Microsoft.VisualBasic.Strings.Mid(strRighe, global::Microsoft.VisualBasic.Strings.InStr(strRighe, ";", global::Microsoft.VisualBasic.CompareMethod.Binary) + 1);
                        i = i + 1;
                        continue;
                    }
                    else if (global::Microsoft.VisualBasic.Strings.Len(strRighe) == global::Microsoft.VisualBasic.Strings.InStr(strRighe, ";", global::Microsoft.VisualBasic.CompareMethod.Binary))
                    {
                        i = i + 1;
                        global::System.Array.Resize(ref ArrayStringhe, i + 1);
                        ArrayStringhe[i] = "";

                        break;
                    }
                    continue;
                }
                else
                {
                    // The line starts with ";", so the field is empty; ";x" gives {"","x"} and a
                    // lone ";" ends with two empty fields {"",""}.
                    if (global::Microsoft.VisualBasic.Strings.InStr(strRighe, ";", global::Microsoft.VisualBasic.CompareMethod.Binary) == 1)
                    {
                        global::System.Array.Resize(ref ArrayStringhe, i + 1);
                        ArrayStringhe[i] = "";
                        i = i + 1;

                        if (global::Microsoft.VisualBasic.Strings.Len(strRighe) > 1)
                        {
                            strRighe = global::Microsoft.VisualBasic.Strings.Mid(strRighe, 2);
                            continue;
                        }
                        else
                        {
                            global::System.Array.Resize(ref ArrayStringhe, i + 1);
                            ArrayStringhe[i] = "";

                            break;
                        }

                    }
                    else if (global::Microsoft.VisualBasic.Strings.InStr(strRighe, ";", global::Microsoft.VisualBasic.CompareMethod.Binary) == 0)
                    {
                        if (global::Microsoft.VisualBasic.Strings.Len(strRighe) > 0)
                        {
                            global::System.Array.Resize(ref ArrayStringhe, i + 1);
                            ArrayStringhe[i] = strRighe;
                        }
                        else
                        {
                            global::System.Array.Resize(ref ArrayStringhe, i + 1);
                            ArrayStringhe[i] = "";

                        }
                    }

                }

                // Every path that does not continue reaches this break, so the while (true) loop
                // ends once the last field is stored.
                break;
            }

            functionReturnValue = true;
        }
        else
        {
            functionReturnValue = false;
            global::System.Array.Resize(ref ArrayStringhe, 1);
            ArrayStringhe[0] = "";
        }

        return functionReturnValue;
    }

/// <summary>
/// Loops until GetTickCount has advanced by TempoDelay, calling Application.DoEvents on each pass
/// so the UI keeps handling messages, and event handlers can run during the wait. TempoDelay is
/// left unchanged despite ref, the result is always null, and zero or negative values return after
/// one DoEvents.
/// </summary>
public static object Delay(ref long TempoDelay)
    {
        object argResult = null;
        global::System.Int64 Tempo;
        Tempo = ModuloGenerale.GetTickCount();
        do
            global::System.Windows.Forms.Application.DoEvents();
        while ((TelvoNix.ModuloGenerale.GetTickCount() - Tempo) < TempoDelay);

        return argResult;
    }

    public static string GetIPv4Address()
    {
        string IP_return;
        global::System.Net.IPAddress[] IP_arr;
        IP_return = string.Empty;
        IP_arr = global::System.Net.Dns.GetHostEntry(global::System.Net.Dns.GetHostName()).AddressList;

        foreach (global::System.Net.IPAddress ip in IP_arr)
        {
            if (ip.AddressFamily == global::System.Net.Sockets.AddressFamily.InterNetwork)
            {
                IP_return = ip.ToString();
                if ((IP_return.Substring(0, 7) ?? "") == ("192.168"))
                {

                    return IP_return;
                }

            }
        }

        return IP_return;
    }

    /// <summary>
    /// Lists the network adapters through late-bound calls and builds one line per adapter in
    /// strReturn: name, description, operational status and the unicast addresses joined by "|", or
    /// "-" when there are none, each line ending with CRLF. Late binding resolves the member names
    /// at run time and ignores their case.
    /// </summary>
    public static void ElencoReti()
    {
        global::System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();

        object allAdapters;
        string strReturn;
        strReturn = "";
        allAdapters = global::System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();

        foreach (var adapter in (global::System.Collections.IEnumerable)allAdapters)
        {
            string name = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(adapter, null, "name", new object[] { }, null, null, null));
            string desc = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(global::Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(adapter, null, "description", new object[] { }, null, null, null));
            string operStatus = global::Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(adapter, null, "operationalstatus", new object[] { }, null, null, null).ToString();

            global::Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(adapter, null, "networkinterfacetype", new object[] { }, null, null, null).ToString();

            strReturn = strReturn + name + "," + desc + "," + operStatus;
            object Prop;

            Prop = global::Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(adapter, null, "GetIPProperties", new object[] { }, null, null, null);

            var Index = 0;
            var strIP = "-";
            foreach (var ip in (global::System.Collections.IEnumerable)global::Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Prop, null, "UnicastAddresses", new object[] { }, null, null, null))
            {
                if (Index == 0)
                {
                    strIP = global::Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(ip, null, "Address", new object[] { }, null, null, null).ToString();
                }
                else
                {
                    strIP = strIP + "|" + global::Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(ip, null, "Address", new object[] { }, null, null, null).ToString();
                }

                Index = Index + 1;
            }

            strReturn = strReturn + "," + strIP + "\r\n";

        }
    }

    /// <summary>
    /// Three operating modes, each with its own minimum, maximum and current value.
    /// </summary>
    public struct Modo
    {
        public ModuloGenerale.TipoFunzionamentoStruct Confort;
        public ModuloGenerale.TipoFunzionamentoStruct Economy;
        public ModuloGenerale.TipoFunzionamentoStruct Unoccupied;
    }

    /// <summary>
    /// Settings for one size: the bounds LimiteAsbMin and LimiteMaxABS, plus one Modo for the
    /// supply side and one for the extract side.
    /// </summary>
    public struct OpzioniTaglia
    {
        public float LimiteAsbMin;
        public float LimiteMaxABS;
        public ModuloGenerale.Modo Supply;
        public ModuloGenerale.Modo Extract;
    }

    /// <summary>
    /// PortataCostante and PressioneCostante have the same layout, and Taglia is null in a default
    /// instance.
    /// </summary>
    public struct PortataCostante
    {
        public ModuloGenerale.OpzioniTaglia[] Taglia;
    }

    public struct PressioneCostante
    {
        public ModuloGenerale.OpzioniTaglia[] Taglia;
    }

    public struct TipoFunzionamentoStruct
    {
        public float LimiteMin;
        public float LimiteMax;
        public float ActualValue;
    }

    /// <summary>
    /// Only at PassLevel DEVELOP, appends "NomeFunzione= t ms" to FileLOG.txt in the startup
    /// folder, where t is (GetTickCount() - TempoStart) / 1000.0. A TempoStart of 1000 with a
    /// current count of 3500 writes 2.5.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining | global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
    public static void LogFunction(string NomeFunzione, long TempoStart)
    {
        if (PassLevel == DEVELOP)
        {
            string strLogPath;
            global::System.IO.StreamWriter LogFile;

            strLogPath = global::System.Windows.Forms.Application.StartupPath + @"\FileLOG.txt";

            // Dir returns the file name only when the file exists, so the writer appends in that
            // case and creates a new file otherwise.
            if ((global::Microsoft.VisualBasic.FileSystem.Dir(strLogPath, global::Microsoft.VisualBasic.FileAttribute.Normal) ?? "") != ("FileLOG.txt"))
            {
                LogFile = My.MyProject.Computer.FileSystem.OpenTextFileWriter(strLogPath, false);
            }
            else
            {
                LogFile = My.MyProject.Computer.FileSystem.OpenTextFileWriter(strLogPath, true);
            }

           // The divisor 1000.0 makes the quotient floating point, so fractional values are kept.
           string Tstop = global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString((ModuloGenerale.GetTickCount() - TempoStart) / 1000.0d);
            LogFile.WriteLine(NomeFunzione + "= " + Tstop + " ms");
           
            LogFile.Close();
        }
    }

}
