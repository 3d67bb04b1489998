using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Alvovo.Properties;
using Xunit;

namespace Alvovo.Tests
{
    public class ResourceTests
    {
        /// <summary>
        /// Every image the code names loads: the Resources properties, the names looked up by string
        /// (literals and language table rows 0 and 6), and the keys each form reads from its own .resx.
        /// </summary>
        [Fact]
        public void EveryResourceNameLoads()
        {
            var lan = new CommonClass().GetLanguageList();
            var names = new[] { "redMain", "blueMain", "greenMain", "notFind" }
                .Concat(new[] { 0, 4, 5, 6, 34, 35 }.Select(i => lan[0][i]))
                .Concat(new[] { 2, 3, 5, 6, 8, 9, 11, 12, 14, 15, 17, 18 }.Select(i => lan[6][i]));
            var bad = names.Where(n => !(Resources.ResourceManager.GetObject(n, Resources.Culture) is Image)).ToList();

            var props = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap) || p.PropertyType == typeof(Icon)).ToList();
            Assert.Equal(192, props.Count);
            bad.AddRange(props.Where(p => p.GetValue(null) == null).Select(p => p.Name));

            var grand = "btnBegin btnStop btnClear btnCancel btnSure".Split().SelectMany(b => new[] { b + ".NormalImage", b + ".HoverImage" });
            var forms = new (Type, string[])[] {
                (typeof(LannerioStart), new[] { "picturePro.Image", "notifyIcon.Icon", "$this.Icon" }),
                (typeof(AlvovoMySet), new[] { "btn_close.BackImg" }),
                (typeof(AlvovoConfig), new[] { "btn_close.BackImg", "$this.Icon" }),
                (typeof(ColorPicker), new[] { "btn_close.BackImg" }),
                (typeof(AlvovoCommandEdit), new[] { "btn_close.BackImg", "$this.Icon" }),
                (typeof(AlvovoChild.AlvovoShortcuts), new[] { "$this.BackgroundImage" }),
                (typeof(AlvovoGrand), grand.ToArray()) };
            foreach (var (form, keys) in forms)
            {
                var rm = new ComponentResourceManager(form);
                bad.AddRange(keys.Where(k => !(rm.GetObject(k) is Image || rm.GetObject(k) is Icon)).Select(k => form.Name + ":" + k));
            }
            Assert.Empty(bad);
        }
    }
}
