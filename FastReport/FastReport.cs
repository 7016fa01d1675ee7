/*
 * Declares five int-backed enumerations, each given a fixed GUID through GuidAttribute so COM
 * interop uses that identity instead of generating one, and each member has an explicit
 * hexadecimal value from zero upward, so reordering the members would not change the numbers
 * passed across the boundary.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;
namespace FastReport
{
    #region enum frxSeriesXType

    [GuidAttribute("4C2BC7E6-F121-4123-85A0-A8FA4FCDD6D3")]
    public enum frxSeriesXType : int
    {
        /// <summary>
        /// xtText is zero, so it is the value that an unassigned frxSeriesXType field or
        /// default(frxSeriesXType) holds.
        /// </summary>
        xtText = 0x00000000,
        xtNumber = 0x00000001,
        xtDate = 0x00000002,
    }

    #endregion

    #region enum frxShapeType

    [GuidAttribute("34F578B8-BE16-4BE6-89DA-1F6595FD3F75")]
    public enum frxShapeType : int
    {
        skRectangle = 0x00000000,
        skRoundRectangle = 0x00000001,
        skEllipse = 0x00000002,
        skTriangle = 0x00000003,
        skDiamond = 0x00000004,
        skDiagonal1 = 0x00000005,
        skDiagonal2 = 0x00000006,
    }

    #endregion

    #region enum frxSilentMode

    [GuidAttribute("AB772314-AE0B-422F-A3E4-293B1766FFE0")]
    public enum frxSilentMode : int
    {
        simMessageBoxes = 0x00000000,
        simSilent = 0x00000001,
        simReThrow = 0x00000002,
    }

    #endregion

    #region enum frxVAlign

    [GuidAttribute("81872315-FB6A-47BE-BCC1-C44A498114A7")]
    public enum frxVAlign : int
    {
        vAlignTop = 0x00000000,
        vAlignBottom = 0x00000001,
        vAlignCenter = 0x00000002,
    }

    #endregion

    #region enum frxZoomMode

    [GuidAttribute("48141EE0-7D46-489F-B48C-A4F28C79837C")]
    public enum frxZoomMode : int
    {
        /// <summary>
        /// Being zero, zmDefault is also what default(frxZoomMode) yields.
        /// </summary>
        zmDefault = 0x00000000,
        zmWholePage = 0x00000001,
        zmPageWidth = 0x00000002,
        zmManyPages = 0x00000003,
    }

    #endregion
}
