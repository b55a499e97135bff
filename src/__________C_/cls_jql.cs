/*
 * Holds the piece images for four colour sets and builds random 50-byte layouts. Each image array
 * is indexed by piece code, and chess_color points at one of the four arrays. generate_random_jql
 * places the most constrained pieces first (flag, then mines, then bombs, then the rest). Every
 * placement draws from one shared list of free cells, so no cell is used twice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace 四国军棋布局编辑器_C_
{
    /// <summary>
    /// 棋子图片与随机布局
    /// </summary>
    static class cls_jql
    {
        // 按棋子代码取图片，代码 0 为空位（如行营），没有图片
        public static Image[] chess_red = load_chess_image("red");
        public static Image[] chess_blue = load_chess_image("blue");
        public static Image[] chess_green = load_chess_image("green");
        public static Image[] chess_purple = load_chess_image("purple");

        // 当前使用的棋子颜色
        public static Image[] chess_color = chess_red;

        static Random random = new Random();

        private static Image[] load_chess_image(string color)
        {
            // Index 0 stays null and codes 1 to 13 are loaded, for example resource "red_13" into
            // images[13].
            Image[] images = new Image[14];
            for (int code = 1; code < images.Length; code++)
            {
                images[code] = (Image)Properties.Resources.ResourceManager.GetObject(color + "_" + code);
            }
            return images;
        }

        /// <summary>
        /// 生成随机布局：0-19 为隐藏位，20-49 为棋盘（第一排 20-24）
        /// </summary>
        public static byte[] generate_random_jql()
        {
            byte[] data = new byte[50];
            // 可以放棋子的位置，五个行营除外
            List<int> cells = new List<int>();
            // The range 20 to 49 has 30 cells; without the five skipped ones 25 remain, and 1
            // flag, 3 mines, 2 bombs and 19 other pieces fill exactly 25.
            for (int i = 20; i < 50; i++)
            {
                if (i != 26 && i != 28 && i != 32 && i != 36 && i != 38)
                {
                    cells.Add(i);
                }
            }

            // 军旗只能在 46 或 48
            put_chess(data, cells, 2, 1, 46, 48);
            // 地雷只能在最后两排
            put_chess(data, cells, 3, 3, 40, 49);
            // 炸弹不能在第一排
            put_chess(data, cells, 4, 2, 25, 49);

            // 工兵到司令
            int[] counts = { 3, 3, 3, 2, 2, 2, 2, 1, 1 };
            for (int i = 0; i < counts.Length; i++)
            {
                put_chess(data, cells, (byte)(i + 5), counts[i], 20, 49);
            }
            return data;
        }

        // 在 min-max 之间的空位中随机放置 count 个棋子，军旗只取 min 或 max
        private static void put_chess(byte[] data, List<int> cells, byte code, int count, int min, int max)
        {
            for (int n = 0; n < count; n++)
            {
                // For code 2 only min and max themselves pass, so the flag lands on 46 or 48 but
                // never 47. Placing the narrow ranges first leaves each later list non-empty.
                List<int> free = cells.FindAll(i => i >= min && i <= max && (code != 2 || i == min || i == max));
                int cell = free[random.Next(free.Count)];
                data[cell] = code;
                // Removing the cell keeps every later call, for any code, from reusing it.
                cells.Remove(cell);
            }
        }
    }
}
