/*
 * Tests that a built icon library's compiled theme resources match its public static brush
 * properties. LoadLibrary loads the assembly once, metadata only, from paths stored in the test
 * assembly's metadata attributes. BrushProperties collects the DrawingBrush getters of two types,
 * and ReadBaml turns each g.resources entry into text keyed by resource name. One test pairs each
 * getter with its own baml entry; the other checks ThemeInfo and that generic.baml merges every
 * icon file.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using Xunit;

namespace ReflectionIconLib.Tests
{
  /// <summary>
  /// WPF does not run here, so these tests read the built ReflectionIconLib.dll without running it,
  /// resolving its references against the net48 reference assemblies.
  /// </summary>
  public class IconResourceTests
  {
    private static readonly Assembly Library = LoadLibrary();

    [Fact]
    public void EveryBrushGetterFindsItsCompiledDictionaryKeyedOnItsClassAndId()
    {
      Dictionary<string, string> baml = ReadBaml();
      List<PropertyInfo> properties = BrushProperties();
      // The count covers both types together, so adding or removing a brush getter must update it.
      Assert.Equal(18, properties.Count);
      foreach (PropertyInfo property in properties)
      {
        string text;
        // Keys are lowercased and looked up case-sensitively, so a getter named Foo needs the
        // entry "themes/foo.baml".
        Assert.True(baml.TryGetValue("themes/" + property.Name.ToLowerInvariant() + ".baml", out text), property.Name + " has no compiled file");
        Assert.Contains("ReflectionIconLib." + property.DeclaringType.Name, text);
        Assert.Contains(property.Name, text);
      }
    }

    [Fact]
    public void ThemeDictionaryOfTheAssemblyMergesEveryIconFile()
    {
      CustomAttributeData theme = Library.GetCustomAttributesData().Single(a => a.AttributeType.FullName == "System.Windows.ThemeInfoAttribute");
      CustomAttributeTypedArgument generic = theme.ConstructorArguments[1];
      // Arguments loaded this way carry the enum's underlying number, so it is compared with the
      // raw constant of the SourceAssembly field.
      Assert.Equal(generic.ArgumentType.GetField("SourceAssembly").GetRawConstantValue(), generic.Value);
      string text = ReadBaml()["themes/generic.baml"];
      foreach (PropertyInfo property in BrushProperties())
      {
        Assert.Contains("/ReflectionIconLib;component/Themes/" + property.Name + ".xaml", text);
      }
    }

    private static string Setting(string key)
    {
      // Single throws when the key is missing or given twice.
      AssemblyMetadataAttribute attribute = typeof(IconResourceTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == key);
      return attribute.Value;
    }

    private static Assembly LoadLibrary()
    {
      // The resolver must be able to find the library itself as well as every net48 reference
      // assembly.
      List<string> paths = Directory.GetFiles(Setting("Net48"), "*.dll").ToList();
      paths.Add(Setting("Library"));
      MetadataLoadContext context = new MetadataLoadContext(new PathAssemblyResolver(paths));
      Assembly library = context.LoadFromAssemblyPath(Setting("Library"));
      return library;
    }

    private static List<PropertyInfo> BrushProperties()
    {
      List<PropertyInfo> properties = new List<PropertyInfo>();
      foreach (string name in new[] { "ReflectionIconLib.ReflectionIcons", "ReflectionIconLib.LibraryResources" })
      {
        foreach (PropertyInfo property in Library.GetType(name, true).GetProperties(BindingFlags.Public | BindingFlags.Static))
        {
          // Compared by name because these types come from the metadata context, not from the
          // running WPF assemblies.
          if (property.PropertyType.FullName == "System.Windows.Media.DrawingBrush")
          {
            properties.Add(property);
          }
        }
      }
      return properties;
    }

    private static Dictionary<string, string> ReadBaml()
    {
      Dictionary<string, string> baml = new Dictionary<string, string>();
      using (Stream stream = Library.GetManifestResourceStream("ReflectionIconLib.g.resources"))
      using (ResourceReader reader = new ResourceReader(stream))
      {
        IDictionaryEnumerator entries = reader.GetEnumerator();
        while (entries.MoveNext())
        {
          string type;
          byte[] data;
          reader.GetResourceData((string)entries.Key, out type, out data);
          // Latin-1 maps each byte to one character, so ASCII names inside the binary BAML survive
          // as substrings.
          baml[(string)entries.Key] = Encoding.Latin1.GetString(data);
        }
      }
      return baml;
    }
  }
}
