/*
 * Tests for the house and express sections of the main form. They switch sections with the top
 * buttons and read the tiles in the body panel. They also open a listing's detail dialog by
 * double-clicking, copy every label and text box out of it, and check the express contacts shown
 * for the apartment. Listing and contact data come from the per-test OfficeServiceFixture, so the
 * expected texts follow that fixture's records.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HomeDashboard.CustomControls;
using Xunit;

namespace HomeDashboard.Tests
{
    /// <summary>
    /// Like the other test classes, this one builds a new fixture for each test and disposes it
    /// afterwards.
    /// </summary>
    public class HouseAndExpressTests : IDisposable
    {
        private readonly OfficeServiceFixture office = new OfficeServiceFixture();

        public void Dispose()
        {
            office.Dispose();
        }

        /// <summary>
        /// The first child of pnlBody is the container that a section switch fills with tiles or
        /// labels.
        /// </summary>
        private static Control Body(frmMain main)
        {
            return main.Controls["pnlBody"].Controls[0];
        }

        [Fact]
        public void HouseSectionShowsATileForEachListing()
        {
            Ui.Run(() =>
            {
                frmMain main = new frmMain();
                main.Show();
                Ui.Click(Ui.Get<CommandButton>(main, "btnHouse"));
                List<HouseItem> tiles = Body(main).Controls.OfType<HouseItem>().ToList();
                // One tile per listing, in the service's order: a sale, a whole-flat rental and a
                // shared rental.
                Assert.Equal(new[] { "出售", "整租", "合租" }, tiles.Select(t => Ui.Get<Label>(t, "lblItemType").Text));
                HouseItem sale = tiles[0];
                // The title lines join the listing's fields with fixed spacing and units. The sale
                // price line puts the price and the room counts on one line.
                Assert.Equal("350万  3室2厅2卫", sale.ItemTitle1);
                Assert.Equal("131平 精装修", sale.ItemTitle2);
                Assert.Equal("26700 元 / 平", sale.ItemTitle3);
                Assert.Equal("2幢503室", sale.ItemTitle4);
                Assert.Equal("h001", sale.HouseSid);
                // Each listing kind has its own accent colour and background frame. The sale is
                // checked here and the shared rental below.
                Assert.Equal(Color.FromArgb(203, 149, 32), Ui.Get<Label>(sale, "lblItemTitle3").ForeColor);
                Assert.Equal(Ui.Frame("house-item-0.png", 347, 0), Ui.Middle(sale.BackgroundImage));
                Assert.Equal("20.5平 精装修", tiles[2].ItemTitle2);
                Assert.Equal(Color.FromArgb(136, 165, 87), Ui.Get<Label>(tiles[2], "lblItemTitle4").ForeColor);
                Assert.Equal(Ui.Frame("house-item-2.png", 347, 0), Ui.Middle(tiles[2].BackgroundImage));
                // After the switch the house button shows frame 1, the selected look.
                Assert.Equal(Ui.Frame("House.png", 160, 1), Ui.Middle(Ui.Get<CommandButton>(main, "btnHouse").NormalImage));
                main.Close();
            });
        }

        [Fact]
        public void DoubleClickOpensTheDetailOfASaleOrARental()
        {
            // The captures are collected in the order the dialogs open. Index 0 is the sale and
            // index 1 the rental.
            List<Dictionary<string, object>> seen = new List<Dictionary<string, object>>();
            Ui.Run(() =>
            {
                frmMain main = new frmMain();
                main.Show();
                Ui.Click(Ui.Get<CommandButton>(main, "btnHouse"));
                Func<Form, bool> read = form =>
                {
                    if (!(form is frmHouseDetail)) return false;
                    Dictionary<string, object> labels = new Dictionary<string, object>();
                    // A hidden label is recorded as null rather than its text. This lets the
                    // rental check which fields the dialog hides.
                    foreach (Control control in Ui.Descendants(form).Where(c => c is Label || c is TextBox))
                    {
                        labels[control.Name] = control.Visible ? control.Text : null;
                    }
                    labels["top"] = Ui.Get<Panel>(form, "pnlTop").BackColor;
                    // The photo names are read from the viewer's private lstImages list, joined
                    // with ";".
                    labels["photos"] = string.Join(";", Ui.Get<List<string>>(Ui.Get<PictureViewer>(form, "imageViewer1"), "lstImages"));
                    seen.Add(labels);
                    Ui.Later(() => Ui.Click(Ui.Get<Control>(form, "btnClose")));
                    return true;
                };
                List<HouseItem> tiles = Body(main).Controls.OfType<HouseItem>().ToList();
                // One handler is registered before each double-click, so each opened dialog is
                // read once and then closed through its close button.
                Ui.Answer(read);
                Ui.DoubleClick(tiles[0]);
                Ui.Answer(read);
                Ui.DoubleClick(tiles[1]);
                main.Close();
            });
            Dictionary<string, object> sale = seen[0];
            Assert.Equal("房产出售", sale["lblTitle"]);
            // The top bar's colour depends on the kind of listing: yellow for a sale, green for a
            // rental.
            Assert.Equal(Color.FromArgb(255, 203, 90), sale["top"]);
            Assert.Equal("350 万", sale["lblHousePrice"]);
            Assert.Equal("3室2厅2卫", sale["lblHouseType"]);
            Assert.Equal("2幢503室", sale["lblHouseNo"]);
            Assert.Equal("26700 元 / ㎡", sale["lblUnitPrice"]);
            Assert.Equal("面积：131 ㎡", sale["lblHouseArea"]);
            Assert.Equal("装修：精装修", sale["lblHouseDecoration"]);
            Assert.Equal("楼层：5/18", sale["lblHouseFloor"]);
            Assert.Equal("年代：2012 年", sale["lblHouseYear"]);
            Assert.Equal("朝向：南北", sale["lblHouseOrientation"]);
            // The description box prefixes a heading and a CRLF line break to the listing's text.
            Assert.Equal("房源描述：\r\n南北通透，采光好，近地铁。", sale["tbxHouseDesc"]);
            Assert.Equal("house-1.png;house-2.png", sale["photos"]);
            Dictionary<string, object> rental = seen[1];
            Assert.Equal("房产出租", rental["lblTitle"]);
            Assert.Equal(Color.FromArgb(179, 216, 115), rental["top"]);
            Assert.Equal("4500 元/月", rental["lblHousePrice"]);
            Assert.Equal("2室1厅1卫", rental["lblHouseType"]);
            // A rental has no year or orientation, so those labels are hidden and recorded as
            // null.
            Assert.Null(rental["lblHouseYear"]);
            Assert.Null(rental["lblHouseOrientation"]);
        }

        [Fact]
        public void ExpressSectionShowsTheCompaniesOfTheApartment()
        {
            Ui.Run(() =>
            {
                frmMain main = new frmMain();
                main.Show();
                Ui.Click(Ui.Get<CommandButton>(main, "btnExpress"));
                // Each express company becomes one label holding its name and phone number,
                // separated by CRLF, in the service's order.
                Assert.Equal(new[] { "顺丰速运\r\n95338", "中通快递\r\n95311", "圆通速递\r\n95554" }, Body(main).Controls.OfType<Label>().Select(l => l.Text));
                Assert.Equal(Ui.Frame("Express.png", 160, 1), Ui.Middle(Ui.Get<CommandButton>(main, "btnExpress").NormalImage));
                Ui.Click(Ui.Get<CommandButton>(main, "btnService"));
                // Switching back must remove the express labels and rebuild the four service
                // tiles.
                Assert.Empty(Body(main).Controls.OfType<Label>());
                Assert.Equal(4, Body(main).Controls.OfType<ServiceItem>().Count());
                main.Close();
            });
        }
    }
}
