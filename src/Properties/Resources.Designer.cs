namespace FP_Online_Shop.Properties
{
  /// <summary>
  /// A strongly typed class for looking up the resources of Resources.resx.
  /// </summary>
  internal class Resources
  {
    private static global::System.Resources.ResourceManager resourceMan;

    internal static global::System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (resourceMan == null)
          resourceMan = new global::System.Resources.ResourceManager("FP_Online_Shop.Properties.Resources", typeof(Resources).Assembly);
        return resourceMan;
      }
    }

    internal static global::System.Drawing.Icon DatecsLogo
    {
      get { return (global::System.Drawing.Icon)ResourceManager.GetObject("DatecsLogo"); }
    }

    internal static string ErrorMessage_EmptyComPort
    {
      get { return ResourceManager.GetString("ErrorMessage_EmptyComPort"); }
    }
  }
}
