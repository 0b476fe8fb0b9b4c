/*
 * Keeps the window position, the number of decimal places and a flag in Options.json beside the
 * executable. Load falls back to defaults when that file is absent, and Save overwrites it with
 * all three properties.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace Dentaku
{
    /// <summary>
    /// 起動の間で保存される設定（実行ファイルと同じフォルダーの Options.json）
    /// </summary>
    public class Options
    {
        public Point WindowLocation { get; set; } = new Point(100, 100);
        public int After_decimal { get; set; } = 2;
        public bool Saizenmen_Flag { get; set; }

        private static string FilePath =>
            Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Options.json");

        public static Options Load()
        {
            // A missing file gives the property defaults: location (100, 100), two places and the
            // flag false.
            if (!File.Exists(FilePath)) return new Options();
            return JsonSerializer.Deserialize<Options>(File.ReadAllText(FilePath));
        }

        public void Save()
        {
            File.WriteAllText(FilePath, JsonSerializer.Serialize(this));
        }
    }
}
