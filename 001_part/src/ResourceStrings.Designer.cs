[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class ResourceStrings {
    
    private static global::System.Resources.ResourceManager resourceManager;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    internal ResourceStrings() {
    }
    
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceManager, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("melneRelGUI.Resources.al", typeof(ResourceStrings).Assembly);
            resourceManager = temp;
        }
        return resourceManager;
    }

    internal static global::System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }

    internal static void SetResourceCulture(global::System.Globalization.CultureInfo culture) {
        resourceCulture = culture;
    }

    internal static global::System.Drawing.Bitmap GetLogoImage() {
        object obj = GetResourceManager().GetObject("schemacho", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
}
