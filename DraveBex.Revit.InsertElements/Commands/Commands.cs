using System.IO;
using System.Reflection;

namespace DraveBex.Revit.InsertElements.Commands;

// The commands that the add-in's menus name. What each one does is not part of this source; only the
// members that the menus call are.
public class cInsertElements { }
public class cFamilyBrowser { }
public class cInsertAnyAsHiddenGroup { }
public class cInsertVirtualGroupOnWall { }
public class cManageHiddenGroup { }
public class cSelectHiddenGroupElSameGroup { }
public class cUpdateAllVirtualGroups { }
public class cInsertGravityPoints { }
public class cInsertOneGravityPoint { }
public class cAttachHangers2Wall { }
public class cReplaceIfcConfiguration { }
public class cReplaceIfcDucts { }
public class cReplaceIfcPipes { }
public class cCreateAssembly { }
public class cAbout { }

public class cEHelp
{
    /// <summary>
    /// The add-in's help file, which ships beside the assembly.
    /// </summary>
    public static string GetHelpURL() => Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "InsertElements.chm");
}

public class commandUpdate
{
    /// <summary>
    /// The download address of the update that the version check found; empty when there is none.
    /// </summary>
    public static string UpdateUrl = "";
}
