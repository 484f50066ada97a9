/// <summary>
///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
/// </summary>
// Этот класс создан автоматически классом StronglyTypedResourceBuilder
// с помощью такого средства, как ResGen или Visual Studio.
// Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
// с параметром /str или перестройте свой проект VS.
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources2 {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    /// <summary>
    ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
    /// </summary>
    internal static global::System.Resources.ResourceManager GetResourceManager() {
        if (object.ReferenceEquals(resourceMan, null)) {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(ResourceText.DecodeString(-2037551662), typeof(ImageResources2).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }
    
    internal static global::System.Globalization.CultureInfo GetResourceCulture() {
        return resourceCulture;
    }
    
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo value) {
        resourceCulture = value;
    }

    /// <summary>
    ///   Ищет локализованный ресурс типа System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap GetBitmap01() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037552120), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap02() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037552023), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap03() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037552009), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap04() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037552044), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap05() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037551943), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap06() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037551996), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap07() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037551974), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap08() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037551899), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap09() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037551874), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap10() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037551928), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap11() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037551916), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap12() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037551322), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap13() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037551312), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap14() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037551329), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }

    internal static System.Drawing.Bitmap GetBitmap15() {
        object obj = GetResourceManager().GetObject(ResourceText.DecodeString(-2037551249), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
    }
}
