/*
 * Shows a flower built from nested canvases and paths and plays "loves me, loves me not" with its
 * parts. A press records which canvas was touched, a release clears it, and moving over that same
 * canvas may hide it and flip the title. The shared love flag decides which of the two titles is
 * shown.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Microsoft.Phone.Controls;

namespace LoveFlowerApp;

public partial class MainPage : PhoneApplicationPage
{
    private bool _contentLoaded;
    private bool love;
    private object objButtonDown;
    internal Grid LayoutRoot, ContentPanel;
    internal StackPanel TitlePanel;
    internal TextBlock ApplicationTitle, PageTitle, Text;
    internal Canvas Flower, Ebene_1, Stem, Group, LeafN, Group_20, LeafSE, Group_28, LeafNE, Group_36, LeafS, Group_44, LeafW, Group_52, LeafE, Group_60, LeafSW, Group_68, LeafNW, Group_76, Center, Group_84;
    internal Path Stem_0, Stem_1, Stem_2, Stem_3, Stem_4, Stem_5, Stem_6, Stem_7, Stem_8, Stem_9, Stem_10, Stem_11, Stem_12, Stem_13, Stem_14, Stem_15, Stem_16, Stem_17, Stem_18, LeafN_19, LeafN_21, LeafN_22, LeafN_23, LeafN_24, LeafN_25, LeafN_26, LeafSE_27, LeafSE_29, LeafSE_30, LeafSE_31, LeafSE_32, LeafSE_33, LeafSE_34, LeafNE_35, LeafNE_37, LeafNE_38, LeafNE_39, LeafNE_40, LeafNE_41, LeafNE_42, LeafS_43, LeafS_45, LeafS_46, LeafS_47, LeafS_48, LeafS_49, LeafS_50, LeafW_51, LeafW_53, LeafW_54, LeafW_55, LeafW_56, LeafW_57, LeafW_58, LeafE_59, LeafE_61, LeafE_62, LeafE_63, LeafE_64, LeafE_65, LeafE_66, LeafSW_67, LeafSW_69, LeafSW_70, LeafSW_71, LeafSW_72, LeafSW_73, LeafSW_74, LeafNW_75, LeafNW_77, LeafNW_78, LeafNW_79, LeafNW_80, LeafNW_81, LeafNW_82, Center_83, Center_85, Center_86, Center_87, Center_88, Center_89, Center_90, Center_91, Center_92, Center_93, Center_94;
    internal Storyboard TextFlash;

    // Konstruktor
    public MainPage()
    {
        InitializeComponent();
        // A random parity picks the starting value, which the following NewLoveText call flips, so
        // either title can appear first.
        love = new Random().Next() % 2 == 0;
        NewLoveText();
    }

    private void Canvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
        // Only moves over this same element count until the button is released.
        objButtonDown = sender;
    }

    private void Canvas_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
    {
        objButtonDown = null;
    }

    private void Canvas_MouseMove(object sender, MouseEventArgs e)
    {
        if (objButtonDown == sender)
        {
            // Next(100) gives 0 to 99, so values 25 to 99 (75 out of 100) collapse the element and
            // flip the title. The other 25 only replay the TextFlash storyboard.
            if (25 <= new Random().Next(100))
            {
                (sender as FrameworkElement).Visibility = Visibility.Collapsed;
                NewLoveText();
            }
            else
            {
                TextFlash.Begin();
            }
        }
    }

    private void NewLoveText()
    {
        // Flipped before it is read, so each call alternates between the two titles.
        love = !love;
        if (love)
            this.PageTitle.Text = "Love me!";
        else
            this.PageTitle.Text = "Love me not!";
    }

    /// <summary>
    /// Loads MainPage.xaml once, then fills each field by FindName. A name absent from the XAML
    /// leaves its field null, and a name bound to a different element type makes the cast throw.
    /// </summary>
    public void InitializeComponent()
    {
        if (_contentLoaded)
        {
            return;
        }
        _contentLoaded = true;
        Application.LoadComponent(this, new Uri("/LoveFlowerApp;component/MainPage.xaml", UriKind.Relative));
        LayoutRoot = (Grid)FindName("LayoutRoot");
        TitlePanel = (StackPanel)FindName("TitlePanel");
        ApplicationTitle = (TextBlock)FindName("ApplicationTitle");
        PageTitle = (TextBlock)FindName("PageTitle");
        ContentPanel = (Grid)FindName("ContentPanel");
        Flower = (Canvas)FindName("Flower");
        Ebene_1 = (Canvas)FindName("Ebene_1");
        Stem = (Canvas)FindName("Stem");
        Stem_0 = (Path)FindName("Stem_0");
        Group = (Canvas)FindName("Group");
        Stem_1 = (Path)FindName("Stem_1");
        Stem_2 = (Path)FindName("Stem_2");
        Stem_3 = (Path)FindName("Stem_3");
        Stem_4 = (Path)FindName("Stem_4");
        Stem_5 = (Path)FindName("Stem_5");
        Stem_6 = (Path)FindName("Stem_6");
        Stem_7 = (Path)FindName("Stem_7");
        Stem_8 = (Path)FindName("Stem_8");
        Stem_9 = (Path)FindName("Stem_9");
        Stem_10 = (Path)FindName("Stem_10");
        Stem_11 = (Path)FindName("Stem_11");
        Stem_12 = (Path)FindName("Stem_12");
        Stem_13 = (Path)FindName("Stem_13");
        Stem_14 = (Path)FindName("Stem_14");
        Stem_15 = (Path)FindName("Stem_15");
        Stem_16 = (Path)FindName("Stem_16");
        Stem_17 = (Path)FindName("Stem_17");
        Stem_18 = (Path)FindName("Stem_18");
        LeafN = (Canvas)FindName("LeafN");
        LeafN_19 = (Path)FindName("LeafN_19");
        Group_20 = (Canvas)FindName("Group_20");
        LeafN_21 = (Path)FindName("LeafN_21");
        LeafN_22 = (Path)FindName("LeafN_22");
        LeafN_23 = (Path)FindName("LeafN_23");
        LeafN_24 = (Path)FindName("LeafN_24");
        LeafN_25 = (Path)FindName("LeafN_25");
        LeafN_26 = (Path)FindName("LeafN_26");
        LeafSE = (Canvas)FindName("LeafSE");
        LeafSE_27 = (Path)FindName("LeafSE_27");
        Group_28 = (Canvas)FindName("Group_28");
        LeafSE_29 = (Path)FindName("LeafSE_29");
        LeafSE_30 = (Path)FindName("LeafSE_30");
        LeafSE_31 = (Path)FindName("LeafSE_31");
        LeafSE_32 = (Path)FindName("LeafSE_32");
        LeafSE_33 = (Path)FindName("LeafSE_33");
        LeafSE_34 = (Path)FindName("LeafSE_34");
        LeafNE = (Canvas)FindName("LeafNE");
        LeafNE_35 = (Path)FindName("LeafNE_35");
        Group_36 = (Canvas)FindName("Group_36");
        LeafNE_37 = (Path)FindName("LeafNE_37");
        LeafNE_38 = (Path)FindName("LeafNE_38");
        LeafNE_39 = (Path)FindName("LeafNE_39");
        LeafNE_40 = (Path)FindName("LeafNE_40");
        LeafNE_41 = (Path)FindName("LeafNE_41");
        LeafNE_42 = (Path)FindName("LeafNE_42");
        LeafS = (Canvas)FindName("LeafS");
        LeafS_43 = (Path)FindName("LeafS_43");
        Group_44 = (Canvas)FindName("Group_44");
        LeafS_45 = (Path)FindName("LeafS_45");
        LeafS_46 = (Path)FindName("LeafS_46");
        LeafS_47 = (Path)FindName("LeafS_47");
        LeafS_48 = (Path)FindName("LeafS_48");
        LeafS_49 = (Path)FindName("LeafS_49");
        LeafS_50 = (Path)FindName("LeafS_50");
        LeafW = (Canvas)FindName("LeafW");
        LeafW_51 = (Path)FindName("LeafW_51");
        Group_52 = (Canvas)FindName("Group_52");
        LeafW_53 = (Path)FindName("LeafW_53");
        LeafW_54 = (Path)FindName("LeafW_54");
        LeafW_55 = (Path)FindName("LeafW_55");
        LeafW_56 = (Path)FindName("LeafW_56");
        LeafW_57 = (Path)FindName("LeafW_57");
        LeafW_58 = (Path)FindName("LeafW_58");
        LeafE = (Canvas)FindName("LeafE");
        LeafE_59 = (Path)FindName("LeafE_59");
        Group_60 = (Canvas)FindName("Group_60");
        LeafE_61 = (Path)FindName("LeafE_61");
        LeafE_62 = (Path)FindName("LeafE_62");
        LeafE_63 = (Path)FindName("LeafE_63");
        LeafE_64 = (Path)FindName("LeafE_64");
        LeafE_65 = (Path)FindName("LeafE_65");
        LeafE_66 = (Path)FindName("LeafE_66");
        LeafSW = (Canvas)FindName("LeafSW");
        LeafSW_67 = (Path)FindName("LeafSW_67");
        Group_68 = (Canvas)FindName("Group_68");
        LeafSW_69 = (Path)FindName("LeafSW_69");
        LeafSW_70 = (Path)FindName("LeafSW_70");
        LeafSW_71 = (Path)FindName("LeafSW_71");
        LeafSW_72 = (Path)FindName("LeafSW_72");
        LeafSW_73 = (Path)FindName("LeafSW_73");
        LeafSW_74 = (Path)FindName("LeafSW_74");
        LeafNW = (Canvas)FindName("LeafNW");
        LeafNW_75 = (Path)FindName("LeafNW_75");
        Group_76 = (Canvas)FindName("Group_76");
        LeafNW_77 = (Path)FindName("LeafNW_77");
        LeafNW_78 = (Path)FindName("LeafNW_78");
        LeafNW_79 = (Path)FindName("LeafNW_79");
        LeafNW_80 = (Path)FindName("LeafNW_80");
        LeafNW_81 = (Path)FindName("LeafNW_81");
        LeafNW_82 = (Path)FindName("LeafNW_82");
        Center = (Canvas)FindName("Center");
        Center_83 = (Path)FindName("Center_83");
        Group_84 = (Canvas)FindName("Group_84");
        Center_85 = (Path)FindName("Center_85");
        Center_86 = (Path)FindName("Center_86");
        Center_87 = (Path)FindName("Center_87");
        Center_88 = (Path)FindName("Center_88");
        Center_89 = (Path)FindName("Center_89");
        Center_90 = (Path)FindName("Center_90");
        Center_91 = (Path)FindName("Center_91");
        Center_92 = (Path)FindName("Center_92");
        Center_93 = (Path)FindName("Center_93");
        Center_94 = (Path)FindName("Center_94");
        Text = (TextBlock)FindName("Text");
        TextFlash = (Storyboard)FindName("TextFlash");
    }
}
