namespace prjGridEntry {
    using System;
    using System.Runtime.InteropServices;
    /// <summary>
    ///The prjGridEntry type library.
    ///</summary>
    [Guid("3C3AB2CF-D7ED-4879-ACED-A07AA04E5E7E")]
    public enum enumColors {

        /// <summary>
        ///Default Value -2147483648
        ///</summary>
        Color_ScrollBars = -2147483648,

        /// <summary>
        ///Default Value -2147483647
        ///</summary>
        DeskTop = -2147483647,

        /// <summary>
        ///Default Value -2147483646
        ///</summary>
        ActiveTitleBar = -2147483646,

        /// <summary>
        ///Default Value -2147483645
        ///</summary>
        InactiveTitleBar = -2147483645,

        /// <summary>
        ///Default Value -2147483644
        ///</summary>
        MenuBar = -2147483644,

        /// <summary>
        ///Default Value -2147483643
        ///</summary>
        WindowBackgrnd = -2147483643,

        /// <summary>
        ///Default Value -2147483642
        ///</summary>
        WindowFrame = -2147483642,

        /// <summary>
        ///Default Value -2147483641
        ///</summary>
        MenuTxt = -2147483641,

        /// <summary>
        ///Default Value -2147483640
        ///</summary>
        WindowTxt = -2147483640,

        /// <summary>
        ///Default Value -2147483639
        ///</summary>
        ActiveTitleBarTxt = -2147483639,

        /// <summary>
        ///Default Value -2147483638
        ///</summary>
        ActiveBorder = -2147483638,

        /// <summary>
        ///Default Value -2147483637
        ///</summary>
        InactiveBorder = -2147483637,

        /// <summary>
        ///Default Value -2147483636
        ///</summary>
        ApplicationWorkspace = -2147483636,

        /// <summary>
        ///Default Value -2147483635
        ///</summary>
        Color_Highlight = -2147483635,

        /// <summary>
        ///Default Value -2147483634
        ///</summary>
        HighlightTxt = -2147483634,

        /// <summary>
        ///Default Value -2147483633
        ///</summary>
        ButtonFace = -2147483633,

        /// <summary>
        ///Default Value -2147483632
        ///</summary>
        ButtonShadow = -2147483632,

        /// <summary>
        ///Default Value -2147483631
        ///</summary>
        DisabledTxt = -2147483631,

        /// <summary>
        ///Default Value -2147483630
        ///</summary>
        ButtonTxt = -2147483630,

        /// <summary>
        ///Default Value -2147483629
        ///</summary>
        InactiveTitleBarTxt = -2147483629,

        /// <summary>
        ///Default Value -2147483628
        ///</summary>
        ButtonHighlight = -2147483628,

        /// <summary>
        ///Default Value -2147483627
        ///</summary>
        ButtonDarkShadow = -2147483627,

        /// <summary>
        ///Default Value -2147483626
        ///</summary>
        ButtonLightShadow = -2147483626,

        /// <summary>
        ///Default Value -2147483625
        ///</summary>
        TooltipTxt = -2147483625,

        /// <summary>
        ///Default Value -2147483624
        ///</summary>
        tooltip = -2147483624,
    }

    /// <summary>
    ///The prjGridEntry type library.
    ///</summary>
    [Guid("4A343CFD-445E-45A8-A772-47C3CEE72623")]
    public enum enumUpdate {

        /// <summary>
        ///Default Value 0
        ///</summary>
        Update_Immediately = 0,

        /// <summary>
        ///Default Value 1
        ///</summary>
        Update_Verify = 1,
    }
}
