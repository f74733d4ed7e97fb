/*
 * Implements IEnvironment by forwarding every folder query to the static AbtFolders helpers and
 * the crypto query to CryptoProvider.GetInstance. The private constructor makes Create the only
 * way to build an instance, and the constructor registers the new object with AbtFolders before
 * any folder is looked up.
 */
using Siemens.SelvoLor.Basics.Basics.Interfaces;
using Siemens.SelvoLor.Basics;

internal sealed class AbtEnvironment : IEnvironment
{
    private AbtEnvironment()
    {
        // Registration comes before the lookup below, and every Create call registers its new
        // instance again.
        AbtFolders.SetEnvironment(this);
        // The MyDocuments path returned here is discarded.
        AbtFolders.GetSpecialFolder(ABTSpecialFolder.MyDocuments);
    }

    public static IEnvironment Create()
    {
        return new AbtEnvironment();
    }

    string IEnvironment.GetSpecialFolder(ABTSpecialFolder folder)
    {
        return AbtFolders.GetSpecialFolder(folder);
    }

    string IEnvironment.GetAbtMetaSetFolder(ABTMetaSetOwner owner)
    {
        return AbtFolders.GetMetaSetOwnerFolder(owner);
    }

    string IEnvironment.GetAbtMetaSetFolder(ABTMetaSetOwner owner, SystemVersion? version)
    {
        return AbtFolders.GetMetaSetFolder(owner, version);
    }

    string IEnvironment.GetAbtMetaSetFolder(ABTMetaSetOwner owner, SystemVersion? version, ABTMetaSetSection section)
    {
        return AbtFolders.GetMetaSetSectionFolder(owner, version, section);
    }

    string IEnvironment.GetAbtMetaSetFolder(ABTMetaSetOwner owner, SystemVersion? version, ABTMetaSetSection section, ABTMetaSetSubsection subsection)
    {
        return AbtFolders.GetMetaSetSubsectionFolder(owner, version, section, subsection);
    }

    /// <summary>
    /// This overload has no section argument and goes to a separate AbtFolders overload.
    /// </summary>
    string IEnvironment.GetAbtMetaSetFolder(ABTMetaSetOwner owner, SystemVersion? version, ABTMetaSetSubsection subsection)
    {
        return AbtFolders.GetMetaSetSubsectionFolder(owner, version, subsection);
    }

    public string GetAbtProgrammingLibraryPath()
    {
        return AbtFolders.GetSpecialFolder(ABTSpecialFolder.ProgrammingLibraryFolder);
    }

    public string GetAbtSiteLibraryPath()
    {
        return AbtFolders.GetSpecialFolder(ABTSpecialFolder.SiteLibraryFolder);
    }

    public IAbtCryptoProvider GetAbtCryptoProvider()
    {
        return CryptoProvider.GetInstance();
    }
}
