using System.Drawing;
using Dalritro.MO.BO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dalritro.Tests
{
    public class BusinessObjectTests
    {
        [Fact]
        public void DBVersionNumericDropsTheDot()
        {
            Config.DBVersion = "3.45";
            Assert.Equal(345, Config.DBVersionNumeric);
        }

        [Fact]
        public void AttachmentFiltersListTheAllowedExtensions()
        {
            Assert.StartsWith("Map files (*.pdf;*.jpg;", Config.Attachments.MapDialogFilter);
            Assert.EndsWith(")|*.pdf;*.jpg;*.jpeg;*.png;*.gif;*.tif;*.tiff;*.bmp;", Config.Attachments.MapDialogFilter);
            Assert.StartsWith("Gel files (", Config.Attachments.GelDialogFilter);
            Assert.Contains("*.docx;", Config.Attachments.OtherDialogFilter);
            Assert.Equal("Sequence files (*.*)|*.*", Config.Attachments.SequenceDialogFilter);
        }

        [Fact]
        public void OnlySystemAdministratorsOrProjectAddersMayAddSamples()
        {
            var user = new SystemUser();
            user.Group.Name = "Technicians";
            Assert.False(user.IsSysAdmin);
            Assert.False(user.HasAddSamplePermission);

            var readOnly = new Project { UserPermissions = new ProjectUserPermissions { ReadOnly = true } };
            user.Projects.Add(readOnly);
            Assert.True(readOnly.UserPermissions.HasPermissions);
            Assert.False(user.HasAddSamplePermission);

            user.Projects.Add(new Project { UserPermissions = new ProjectUserPermissions { AllowAdd = true } });
            Assert.True(user.HasAddSamplePermission);

            var admin = new SystemUser();
            admin.Group.Name = "System Administrators";
            Assert.True(admin.IsSysAdmin && admin.HasAddSamplePermission);
            Assert.False(new ProjectUserPermissions().HasPermissions);
        }

        [Fact]
        public void BarcodeElementsDrawScannableImages()
        {
            var oneD = new OneDBarcode { Data = "S00012345" };
            oneD.Redraw(1.0);
            Assert.Equal("S00012345", Decode((Bitmap)oneD.BackgroundImage));
            var twoD = new TwoDBarcode { Data = "BOX-7" };
            twoD.Redraw(2.0);
            Assert.Equal(twoD.BarcodeCtl.BMPPicture.Width * 2, twoD.Width);
            Assert.Equal("BOX-7", Decode((Bitmap)twoD.BackgroundImage));
        }

        private static string Decode(Bitmap bmp)
        {
            var padded = new Bitmap(bmp.Width + 40, bmp.Height + 40);
            using (var g = Graphics.FromImage(padded))
            {
                g.Clear(Color.White);
                g.DrawImage(bmp, 20, 20, bmp.Width, bmp.Height);
            }
            var reader = new ZXing.BarcodeReader { Options = { TryHarder = true } };
            return reader.Decode(padded)?.Text;
        }
    }
}
