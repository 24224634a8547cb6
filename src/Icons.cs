/*
 * Exposes vector icon brushes stored as XAML resource dictionaries in the ReflectionIconLib
 * assembly, and pairs each brush with the ComponentResourceKey that identifies it. Each brush
 * getter builds a new ResourceDictionary and points its Source at one Themes file. It then looks
 * the brush up with the key from its sibling key property, so that key's owner type and id string
 * must match the x:Key written in the file. Nothing is cached: each get reloads the file and
 * returns the brush from that new dictionary.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace ReflectionIconLib
{
  /// <summary>
  /// Holds only the folder icon. Its key is owned by ReflectionIcons itself, so the entry in
  /// FolderIconBrush.xaml must name this type as the key's owner, not LibraryResources.
  /// </summary>
  public static class ReflectionIcons
  {
    public static ComponentResourceKey FolderIconKey
    {
      get
      {
        // ComponentResourceKey compares by owner type and ResourceId. A new instance built on
        // every get therefore still finds an entry stored under an equal key.
        ComponentResourceKey key = new ComponentResourceKey(typeof(ReflectionIcons), "FolderIconBrush");
        return key;
      }
    }
    public static DrawingBrush FolderIconBrush
    {
      get
      {
        // Because the dictionary is new on each call, the XAML file is parsed again every time and
        // no brush object is shared between calls. Keep the returned brush if a single instance is
        // wanted.
        ResourceDictionary res = new ResourceDictionary();
        // Assigning Source loads the file at once. A missing or malformed file makes this line
        // throw rather than return null.
        res.Source = new Uri("ReflectionIconLib;component/Themes/FolderIconBrush.xaml", UriKind.Relative);
        // The indexer yields null when no entry matches the key, and the cast lets null through.
        // An entry of another type throws InvalidCastException instead.
        DrawingBrush brush = (DrawingBrush)res[FolderIconKey];
        return brush;
      }
    }
  }
  /// <summary>
  /// Repeats the key-and-brush pattern for the remaining icons, all keyed to LibraryResources. Each
  /// brush property reads its own XAML file with the key property declared just above it.
  /// </summary>
  public static class LibraryResources
  {
    public static ComponentResourceKey XmlIconBrushKey
    {
      get
      {
        // The id "XmlIconBrush" equals the file name used below. Renaming the id, the file or the
        // x:Key inside the file without the other two makes XmlIconBrush return null or throw.
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "XmlIconBrush");
        return key;
      }
    }
    public static DrawingBrush XmlIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/XmlIconBrush.xaml", UriKind.Relative);
        // The key is fetched from XmlIconBrushKey rather than rebuilt here, so the id string lives
        // in one place for this pair.
        DrawingBrush brush = (DrawingBrush)res[XmlIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey CSClassIconBrushKey
    {
      get
      {
        // As with every pair in this class, the id matches the property name and the file name.
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "CSClassIconBrush");
        return key;
      }
    }
    public static DrawingBrush CSClassIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/CSClassIconBrush.xaml", UriKind.Relative);
        DrawingBrush brush = (DrawingBrush)res[CSClassIconBrushKey];
        return brush;
      }
    }
    /// <summary>
    /// The open and closed folder keys differ from ReflectionIcons.FolderIconKey in both owner type
    /// and id, so the three never collide in a merged dictionary.
    /// </summary>
    public static ComponentResourceKey OpenFolderIconBrushKey
    {
      get
      {
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "OpenFolderIconBrush");
        return key;
      }
    }
    public static DrawingBrush OpenFolderIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        // Reads OpenFolderIconBrush.xaml, a separate file from the closed-folder one, so the two
        // can change independently.
        res.Source = new Uri("ReflectionIconLib;component/Themes/OpenFolderIconBrush.xaml", UriKind.Relative);
        DrawingBrush brush = (DrawingBrush)res[OpenFolderIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey CSProjectIconBrushKey
    {
      get
      {
        // Project icon key; its owner type must be LibraryResources in CSProjectIconBrush.xaml as
        // well.
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "CSProjectIconBrush");
        return key;
      }
    }
    public static DrawingBrush CSProjectIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/CSProjectIconBrush.xaml", UriKind.Relative);
        DrawingBrush brush = (DrawingBrush)res[CSProjectIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey ClosedFolderIconBrushKey
    {
      get
      {
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "ClosedFolderIconBrush");
        return key;
      }
    }
    /// <summary>
    /// Gives the closed counterpart to OpenFolderIconBrush, following the same per-call load.
    /// </summary>
    public static DrawingBrush ClosedFolderIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/ClosedFolderIconBrush.xaml", UriKind.Relative);
        DrawingBrush brush = (DrawingBrush)res[ClosedFolderIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey EnumIconBrushKey
    {
      get
      {
        // The enum icon key is looked up only in EnumIconBrush.xaml. Adding it to another file has
        // no effect on this getter.
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "EnumIconBrush");
        return key;
      }
    }
    public static DrawingBrush EnumIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/EnumIconBrush.xaml", UriKind.Relative);
        DrawingBrush brush = (DrawingBrush)res[EnumIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey InternalClassIconBrushKey
    {
      get
      {
        // Internal and public variants of classes and structs each get their own id and file, four
        // pairs in all, so none shares a brush.
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "InternalClassIconBrush");
        return key;
      }
    }
    public static DrawingBrush InternalClassIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/InternalClassIconBrush.xaml", UriKind.Relative);
        DrawingBrush brush = (DrawingBrush)res[InternalClassIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey PublicStructIconBrushKey
    {
      get
      {
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "PublicStructIconBrush");
        return key;
      }
    }
    public static DrawingBrush PublicStructIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/PublicStructIconBrush.xaml", UriKind.Relative);
        // Like every getter here, returns a brush from a dictionary nobody else holds. Changing
        // that brush affects only this caller's copy.
        DrawingBrush brush = (DrawingBrush)res[PublicStructIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey InternalStructIconBrushKey
    {
      get
      {
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "InternalStructIconBrush");
        return key;
      }
    }
    public static DrawingBrush InternalStructIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/InternalStructIconBrush.xaml", UriKind.Relative);
        DrawingBrush brush = (DrawingBrush)res[InternalStructIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey PublicClassIconBrushKey
    {
      get
      {
        // The id "PublicClassIconBrush" differs from "CSClassIconBrush" above, so the two keys are
        // never equal even though both describe classes.
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "PublicClassIconBrush");
        return key;
      }
    }
    public static DrawingBrush PublicClassIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/PublicClassIconBrush.xaml", UriKind.Relative);
        DrawingBrush brush = (DrawingBrush)res[PublicClassIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey DelegateIconBrushKey
    {
      get
      {
        // Delegate icon key, built fresh on each access like the others.
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "DelegateIconBrush");
        return key;
      }
    }
    public static DrawingBrush DelegateIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/DelegateIconBrush.xaml", UriKind.Relative);
        DrawingBrush brush = (DrawingBrush)res[DelegateIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey InterfaceIconBrushKey
    {
      get
      {
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "InterfaceIconBrush");
        return key;
      }
    }
    public static DrawingBrush InterfaceIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        // Loads InterfaceIconBrush.xaml. A rename of that file must be mirrored in this URI
        // string.
        res.Source = new Uri("ReflectionIconLib;component/Themes/InterfaceIconBrush.xaml", UriKind.Relative);
        DrawingBrush brush = (DrawingBrush)res[InterfaceIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey PropsIconBrushKey
    {
      get
      {
        // The ids "PropsIconBrush" and "PropertyIconBrush" are distinct keys backed by distinct
        // files.
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "PropsIconBrush");
        return key;
      }
    }
    public static DrawingBrush PropsIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/PropsIconBrush.xaml", UriKind.Relative);
        DrawingBrush brush = (DrawingBrush)res[PropsIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey ReferencesIconBrushKey
    {
      get
      {
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "ReferencesIconBrush");
        return key;
      }
    }
    public static DrawingBrush ReferencesIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        // References icon; the same null-on-missing-key and throw-on-missing-file behaviour
        // applies.
        res.Source = new Uri("ReflectionIconLib;component/Themes/ReferencesIconBrush.xaml", UriKind.Relative);
        DrawingBrush brush = (DrawingBrush)res[ReferencesIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey EventIconBrushKey
    {
      get
      {
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "EventIconBrush");
        return key;
      }
    }
    public static DrawingBrush EventIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/EventIconBrush.xaml", UriKind.Relative);
        // The event icon comes from its own file, so its entry must carry the EventIconBrushKey
        // identity.
        DrawingBrush brush = (DrawingBrush)res[EventIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey MethodIconBrushKey
    {
      get
      {
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "MethodIconBrush");
        return key;
      }
    }
    public static DrawingBrush MethodIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/MethodIconBrush.xaml", UriKind.Relative);
        // The method icon follows the same cast; an entry that is not a DrawingBrush throws here.
        DrawingBrush brush = (DrawingBrush)res[MethodIconBrushKey];
        return brush;
      }
    }
    public static ComponentResourceKey PropertyIconBrushKey
    {
      get
      {
        // The last key in the class; the brush getter below reads it to index
        // PropertyIconBrush.xaml.
        ComponentResourceKey key = new ComponentResourceKey(typeof(LibraryResources), "PropertyIconBrush");
        return key;
      }
    }
    public static DrawingBrush PropertyIconBrush
    {
      get
      {
        ResourceDictionary res = new ResourceDictionary();
        res.Source = new Uri("ReflectionIconLib;component/Themes/PropertyIconBrush.xaml", UriKind.Relative);
        // Indexes the just-loaded dictionary. Null results if the file's x:Key does not equal
        // PropertyIconBrushKey.
        DrawingBrush brush = (DrawingBrush)res[PropertyIconBrushKey];
        return brush;
      }
    }
  }
}
