/*
 * Drives the main form through its menus, buttons and piece boxes and checks the resulting 50-byte
 * board, images and status text. Each test starts the app through app_test, often with a layout
 * written under dir. It then compares board() with layout() or an edited copy of it. The tests
 * cover opening and saving, the swap rules, column swaps, random layouts, colour sets, the PNG
 * export and the click sound.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace 四国军棋布局编辑器_C_.Tests
{
    /// <summary>
    /// 棋盘：打开、保存、走子规则、互换列、随机布局、颜色、图片、音效
    /// </summary>
    public class BoardTests : app_test
    {
        [Fact]
        public void open_draws_a_50_byte_layout_and_refuses_other_sizes()
        {
            start();
            string path = write("a.jql", layout());
            OpenFileDialog dialog = get<OpenFileDialog>("openFileDialog");
            ui.choose_file(dialog, path, () => get<ToolStripMenuItem>("打开OToolStripMenuItem1").PerformClick());

            Assert.Equal(layout(), board());
            // Red image 13 at cell 20 means layout() holds code 13 there and red is the default
            // set.
            Assert.Same(cls_jql.chess_red[13], chess[20].Image);
            // The status shows only the file name, not the full path.
            Assert.Equal("a.jql", get<ToolStripStatusLabel>("label_path").Text);

            // A 49-byte file is one byte short, so opening it fails, the status shows the error
            // and the board keeps the layout it had.
            string wrong = write("b.jql", new byte[49]);
            ui.choose_file(dialog, wrong, () => get<ToolStripMenuItem>("打开OToolStripMenuItem1").PerformClick());
            Assert.Equal("加载文件失败，请确认文件是否正确！", get<ToolStripStatusLabel>("label_path").Text);
            Assert.Equal(layout(), board());
        }

        [Fact]
        public void save_writes_the_board_with_its_hidden_cells()
        {
            start(write("a.jql", layout()));
            // Swapping 20 and 21 shows that layout() holds 13 and 12 there. The saved file must
            // still carry all 50 bytes, cells 0 to 19 included.
            ui.click(chess[20]);
            ui.click(chess[21]);
            string path = Path.Combine(dir, "saved.jql");
            SaveFileDialog dialog = get<SaveFileDialog>("saveFileDialog");
            ui.choose_file(dialog, path, () => get<ToolStripMenuItem>("保存SToolStripMenuItem1").PerformClick());

            byte[] expected = layout();
            expected[20] = 12;
            expected[21] = 13;
            Assert.Equal(expected, File.ReadAllBytes(path));
        }
        [Fact]
        public void two_clicks_swap_two_pieces_and_the_same_piece_cancels()
        {
            start(write("a.jql", layout()));
            Timer timer = get<Timer>("timer_select");
            // A first click selects the piece and starts timer_select; clicking the same piece
            // again cancels and leaves the board unchanged.
            ui.click(chess[20]);
            Assert.True(timer.Enabled);
            ui.click(chess[20]);
            Assert.False(timer.Enabled);
            Assert.Equal(layout(), board());

            ui.click(chess[20]);
            // Swapping 20 with 30 trades codes 13 and 8, redraws both images and ends the
            // selection.
            ui.click(chess[30]);
            Assert.False(timer.Enabled);
            Assert.Equal(8, (byte)chess[20].Tag);
            Assert.Equal(13, (byte)chess[30].Tag);
            Assert.Same(cls_jql.chess_red[13], chess[30].Image);
        }

        [Fact]
        public void wrong_swaps_are_refused_and_the_first_piece_stays_selected()
        {
            start(write("a.jql", layout()));
            Timer timer = get<Timer>("timer_select");
            // 军旗只在 46 与 48 之间，地雷只在最后两排，炸弹不进第一排，行营不能点
            int[][] refused = { new[] { 46, 45 }, new[] { 45, 30 }, new[] { 39, 20 }, new[] { 20, 39 }, new[] { 20, 38 }, new[] { 20, 26 } };
            foreach (int[] pair in refused)
            {
                ui.click(chess[pair[0]]);
                ui.click(chess[pair[1]]);
                // A refused second click keeps the first piece in select_ago with the timer
                // running. The third click on that piece clears the selection before the next
                // pair.
                Assert.True(timer.Enabled);
                Assert.Same(chess[pair[0]], get<PictureBox>("select_ago"));
                ui.click(chess[pair[0]]);
            }
            Assert.Equal(layout(), board());
            Assert.False(chess[38].Enabled);

            // Allowed moves still pass: the flag goes from 46 to 48, and the code 4 at 43 moves to
            // 25, just behind the front row.
            ui.click(chess[46]);
            ui.click(chess[48]);
            Assert.Equal(2, (byte)chess[48].Tag);
            ui.click(chess[43]);
            ui.click(chess[25]);
            Assert.Equal(4, (byte)chess[25].Tag);
        }

        [Fact]
        public void column_swaps_trade_the_right_cells()
        {
            start(write("a.jql", layout()));
            get<ToolStripMenuItem>("第一列与第五列互换ToolStripMenuItem").PerformClick();
            get<Button>("二四互换").PerformClick();

            byte[] expected = layout();
            // Rows start at 20, 25 and so on up to 45. The two swaps trade offsets 0 and 4 and
            // offsets 1 and 3, and offset 2 stays; for row 20 that is 20 with 24 and 21 with 23.
            for (int row = 20; row < 50; row += 5)
            {
                expected[row] = layout()[row + 4];
                expected[row + 4] = layout()[row];
                expected[row + 1] = layout()[row + 3];
                expected[row + 3] = layout()[row + 1];
            }
            Assert.Equal(expected, board());
            // The image check confirms that the column swap also redraws the pieces.
            Assert.Same(cls_jql.chess_red[expected[20]], chess[20].Image);
        }

        [Fact]
        public void random_layouts_keep_every_rule_and_differ()
        {
            start();
            byte[][] layouts = new byte[6][];
            for (int n = 0; n < layouts.Length; n++)
            {
                // The first layout comes from the button and the other five from the menu item, so
                // both paths are exercised.
                if (n == 0)
                {
                    get<Button>("随机布局").PerformClick();
                }
                else
                {
                    get<ToolStripMenuItem>("随机生成布局ToolStripMenuItem").PerformClick();
                }
                byte[] data = layouts[n] = board();
                Assert.Matches("^随机布局[0-9]{6}$", get<ToolStripStatusLabel>("label_path").Text);
                Assert.All(data.Take(20), code => Assert.Equal(0, code));
                Assert.All(new[] { 26, 28, 32, 36, 38 }, i => Assert.Equal(0, data[i]));
                // These checks mirror generate_random_jql. Hidden cells and camps stay 0, one flag
                // sits on 46 or 48, all 3 mines are at 40 or above and both bombs at 25 or above.
                // Codes 5 to 13 appear 3,3,3,2,2,2,2,1,1 times.
                Assert.True(data[46] == 2 || data[48] == 2);
                int[] cells(int code) => Enumerable.Range(0, 50).Where(i => data[i] == code).ToArray();
                Assert.Single(cells(2));
                Assert.Equal(3, cells(3).Count(i => i >= 40));
                Assert.Equal(2, cells(4).Count(i => i >= 25));
                Assert.Equal(new[] { 3, 3, 3, 2, 2, 2, 2, 1, 1 }, Enumerable.Range(5, 9).Select(code => cells(code).Length));
            }
            // At least two of the six layouts must differ, so the generator is not returning a
            // fixed board.
            Assert.True(layouts.Select(data => string.Join(",", data)).Distinct().Count() > 1);
        }

        [Fact]
        public void a_colour_redraws_the_board_from_its_set()
        {
            start(write("a.jql", layout()));
            // Blue redraws cell 20 from the blue set and stores "1" as the colour. Purple then
            // shows the sets are different pictures, since their pixel (1, 1) differs from red's.
            get<ToolStripMenuItem>("蓝色ToolStripMenuItem").PerformClick();
            Assert.Same(cls_jql.chess_blue[13], chess[20].Image);
            Assert.Equal("1", cls_config.config["color"]);
            get<ToolStripMenuItem>("紫色ToolStripMenuItem").PerformClick();
            Assert.Same(cls_jql.chess_purple[13], chess[20].Image);
            Assert.NotEqual(((Bitmap)cls_jql.chess_red[13]).GetPixel(1, 1), ((Bitmap)cls_jql.chess_purple[13]).GetPixel(1, 1));
        }

        [Fact]
        public void board_picture_is_a_png_with_the_pieces()
        {
            start(write("a.jql", layout()));
            string path = Path.Combine(dir, "board.png");
            SaveFileDialog dialog = get<SaveFileDialog>("saveFileDialog");
            ui.choose_file(dialog, path, () => get<ToolStripMenuItem>("另存为AToolStripMenuItem").PerformClick());

            using (Bitmap image = new Bitmap(path))
            {
                // The export has the size of the board panel. The pixel at chess[20]'s location
                // plus (18, 13) must match pixel (1, 1) of red image 13, proving the piece is
                // drawn into the PNG.
                Assert.Equal(get<FlowLayoutPanel>("layout_chess_panel").Size, image.Size);
                Point centre = chess[20].Location + new Size(18, 13);
                Assert.Equal(((Bitmap)cls_jql.chess_red[13]).GetPixel(1, 1), image.GetPixel(centre.X, centre.Y));
            }
        }

        [Fact]
        public void a_click_with_sound_on_plays_and_goes_on()
        {
            start(write("a.jql", layout()));
            // Sound is switched on by writing config directly; playing it must not stop the select
            // and swap from working.
            cls_config.config["sound"] = "1";
            ui.click(chess[20]);
            Assert.True(get<Timer>("timer_select").Enabled);
            ui.click(chess[30]);
            Assert.Equal(13, (byte)chess[30].Tag);
        }
    }
}
