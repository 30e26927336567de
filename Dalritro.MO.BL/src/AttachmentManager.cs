using System;
using Dalritro.MO.BO;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using Dalritro.MO.DA;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Obledor.Globalizer;

namespace Dalritro.MO.BL
{
    public class AttachmentManager
    {
        #region Private functions (miniature creation)

        /// <summary>
        /// The file is opened with FileMode.Open, so a missing file throws instead of returning
        /// null.
        /// </summary>
        private Bitmap GetThumbnailImage(string filename, Size szMax)
        {
            using (FileStream fs = new FileStream(filename, FileMode.Open))
            using (Image img0 = Image.FromStream(fs, true, false))
            {
                Size size = AttachmentManager.AdaptProportionalSize(szMax, img0.Size);
                return (Bitmap)img0.GetThumbnailImage(size.Width, size.Height, null, IntPtr.Zero);
            }
        }

        private static Image GetThumbnailImage(Image image, Size szMax)
        {
            Size size = AdaptProportionalSize(szMax, image.Size);
            return (Bitmap)image.GetThumbnailImage(size.Width, size.Height, null, IntPtr.Zero);
        }

        /// <summary>
        /// Returns the thumbnail that is already embedded in the image's EXIF data, or null when
        /// there is none.
        /// </summary>
        private static Bitmap GetExifThumbnail(string filename)
        { 
            using (FileStream fs = new FileStream(filename, FileMode.Open))
            using (Image img0 = Image.FromStream(fs, true, false))
            {
                foreach (var property in img0.PropertyItems)
                    if (property.Id == 0x501B)
                        return (Bitmap)Image.FromStream(new MemoryStream(property.Value));
            }
            return null;
        }

        /// <summary>
        /// Fits szReal inside szMax while keeping its aspect ratio, and never scales up. Any
        /// dimension below 1 gives Size.Empty.
        /// </summary>
        private static Size AdaptProportionalSize(Size szMax, Size szReal)
        {
            if (!(szMax.Width >= 1 && szMax.Height >= 1 && szReal.Width >= 1 && szReal.Height >= 1))
                return Size.Empty;
            int width, height;
            double rateMax = (double)szMax.Width / (double)szMax.Height;
            double rateReal = (double)szReal.Width / (double)szReal.Height;
            // The image is wider than the box, so width is the limit. For example, a 400x100 box
            // and a 1000x500 image give 400x200 here, while the height-bound branch gives 200x100.
            if (rateMax < rateReal)
            {
                width = Math.Min(szMax.Width, szReal.Width);
                height = (int)Math.Round(width / rateReal);
            }
            else
            {
                height = Math.Min(szMax.Height, szReal.Height);
                width = (int)Math.Round(height * rateReal);
            }
            return new Size(width, height);
        }
        #endregion

        #region Batch attachments

        #region Retrieval functions

        #region Public methods

        public static EntityAttachment GetBatchAttachment(int attachmentID)
        {
            EntityAttachment a = AttachmentDA.GetBatchAttachment(attachmentID);

            //Fill the proper images
            FillImages(a);

            // Fill text description of storage
            FillStorageText(a);

            return a;
        }

        public static EntityAttachmentList GetBatchAttachments(int batchID)
        {
            EntityAttachmentList list = AttachmentDA.GetBatchAttachments(batchID);

            foreach (EntityAttachment a in list)
            {
                //Fill the proper images
                FillImages(a);

                // Fill text description of storage
                FillStorageText(a);

                // Add to type attachment count
                switch (a.TypeID)
                {
                    case EntityAttachmentFileType.Map:
                        list.MapCount++;
                        break;
                    case EntityAttachmentFileType.Gel:
                        list.GelCount++;
                        break;
                    case EntityAttachmentFileType.Sequence:
                        list.SequenceCount++;
                        break;
                    case EntityAttachmentFileType.Other:
                        list.OtherCount++;
                        break;
                }
            }

            return list;
        }

        /// <summary>
        /// Opens the attachment with the program registered for its file type. Failures are
        /// reported through errorMessage instead of thrown.
        /// </summary>
        public static void OpenBatchAttachment(int attachmentID, out string errorMessage)
        {
            errorMessage = null;

            try
            {
                string attachedFilePath = null;

                EntityAttachment attachment = GetBatchAttachment(attachmentID);
                
                // For database attachments, store the BLOB to a temp file first
                if (attachment.AttachMethod == EntityAttachmentMethod.Database)
                {
                    // Clear temp attachment folder 
                    ConfigManager.ClearTempAttachments();

                    // Set the temporary file path
                    attachedFilePath = Config.TempAttachmentFileFolder + attachment.FileName;

                    // Create FileStream and save
                    using (FileStream fs = new FileStream(attachedFilePath, FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(attachment.BinaryData, 0, attachment.BinaryData.Length);
                        fs.Flush();
                        fs.Close();
                    }
                }
                //...otherwise, use direct file path
                else
                {
                    attachedFilePath = attachment.FileName;
                }

                // Open attachment
                if (attachedFilePath != null && File.Exists(attachedFilePath))
                {
                    // Open attachment with default app for the file
                    Process.Start(attachedFilePath);
                }
                else
                {
                    errorMessage = "Attachment file could not found in the specified location on the file system.";
                }                
            }
            catch (Exception x)
            {
                errorMessage = x.Message;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Sets the thumbnail and buffered images for the attachment.
        /// </summary>
        /// <param name="at">The attachment</param>
        private static void FillImages(EntityAttachment at)
        {
            // Fills Thumbnail and, for images, MainImage. Types or extensions not handled here
            // leave Thumbnail unset.
            Size maxThumbSize;

            // Map files or gel files
            if (at.TypeID == EntityAttachmentFileType.Map || 
                at.TypeID == EntityAttachmentFileType.Gel)
            {
                // PDF maps and gels get an icon, because Image cannot decode PDF.
                if (at.FileExtension.ToLower() == ".pdf")
                {
                    at.Thumbnail = Image.FromFile(Config.AttachmentFileIconFolder + "pdf.png");
                }
                else 
                {
                    maxThumbSize = at.TypeID == EntityAttachmentFileType.Map ?
                        Config.Attachments.MapThumbnailMaxSize : Config.Attachments.GelThumbnailMaxSize;

                    GetImages(at, maxThumbSize);
                }
            }
            // Sequence files
            else if (at.TypeID == EntityAttachmentFileType.Sequence)
            {
                at.Thumbnail = Image.FromFile(Config.AttachmentFileIconFolder + "ab1.png");
            }
            // Other attachments
            else if (at.TypeID == EntityAttachmentFileType.Other)
            {
                if (at.IsImage)//...is an image file extension
                {
                    maxThumbSize = Config.Attachments.ImageThumbnailMaxSize;

                    GetImages(at, maxThumbSize);
                }
                else //...is some other attachment file type
                {
                    // Based on the file extension, set the appropriate icon
                    switch (at.FileExtension.ToLower())
                    {
                        case ".pdf":
                            at.Thumbnail = Image.FromFile(Config.AttachmentFileIconFolder + "pdf.png");
                            break;
                        case ".doc":
                        case ".docx":
                            at.Thumbnail = Image.FromFile(Config.AttachmentFileIconFolder + "word.png");
                            break;
                        case ".xls":
                        case ".xlsx":
                            at.Thumbnail = Image.FromFile(Config.AttachmentFileIconFolder + "excel.png");
                            break;
                        case ".txt":
                            at.Thumbnail = Image.FromFile(Config.AttachmentFileIconFolder + "text.png");
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Fills thumbnail and buffered images of an attachment.
        /// </summary>
        /// <param name="at">The attachment whose main image and thumbnail will be filled.</param>
        /// <param name="maxThumbSize">The maximum size of the thumbnail.</param>
        private static void GetImages(EntityAttachment at, Size maxThumbSize)
        {
            // Decoding errors are logged and swallowed, so a bad image leaves the thumbnail unset
            // instead of failing the whole list load.
            try
            {
                // Database attachment
                if (at.AttachMethod == EntityAttachmentMethod.Database)
                {
                    // Set up stream
                    MemoryStream ms = new MemoryStream(at.BinaryData);

                    // Set original image
                    at.MainImage = Image.FromStream(ms);
                    
                    // Set thumbnail
                    at.Thumbnail = GetThumbnailImage(at.MainImage, maxThumbSize);
                }
                //...otherwise, file system storage
                else
                {
                    // Verify file exist on file system
                    if (File.Exists(at.FileName))
                    {
                        // Read file to the image buffer
                        at.MainImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(at.FileName)));

                        // Copy to the thumbnail image buffer
                        at.Thumbnail = GetThumbnailImage(at.MainImage, maxThumbSize);
                    }
                    //...otherwise, set 'file not found' icon
                    else
                    {
                        at.Thumbnail = Image.FromFile(Config.AttachmentFileIconFolder + "file_not_found.png");
                    }
                }
            }
            catch (Exception x)
            {
                LogManager.WriteErrorLog(x, "AttachmentManager.GetImages()");
            }
        }

        private static void FillStorageText(EntityAttachment at)
        {
            if (at.AttachMethod == EntityAttachmentMethod.Database)
                at.StorageText = "Database".Translate("DATABASE", null, null);
            else
                at.StorageText = "File system".Translate("FILE_SYSTEM", null, null);
        }

        #endregion

        #endregion

        #region Save functions

        #region Public methods

        /// <summary>
        /// Database storage is never allowed on Oracle, and files larger than 5,000,000 bytes must
        /// go on the file system.
        /// </summary>
        public static bool DBStorageOK(string filePath)
        {
            FileInfo fi = new FileInfo(filePath);

            return Config.DBType != DatabaseType.Oracle && !(fi.Length > Config.Attachments.MaxDatabaseStorageBytes);  
        }

        public static bool AttachmentIsImage(string filePath)
        {
            // The leading dot is removed before matching against the allowed extensions. An empty
            // extension returns false.
            string ext = Path.GetExtension(filePath);
            if (string.IsNullOrEmpty(ext))
                return false;
            string fileExt = ext.ToLower().Substring(1);
            return (Config.Attachments.AllowedImageFileExtensions.Contains(fileExt));
        }

        //check if an attachment of a type exists for the batchID
        public static bool TypeAndFileExist(int batchID, EntityAttachmentFileType type, string fileName)
        {
            EntityAttachmentList attachments = GetBatchAttachments(batchID);

            foreach (EntityAttachment attachment in attachments)
            {
                // Names are compared without their folders, because database attachments store
                // only the file name.
                if (attachment.TypeID == type & Path.GetFileName(attachment.FileName) == Path.GetFileName(fileName))
                    return true;
            }
            return false; //no matching attachment of that type
        }

        //Return: 0 (tblAttachment.AttachmentID is an identity field, can never be zero)            
        public static int SaveBatchAttachment(EntityAttachment attachment)
        {
            // Returns the data-layer result; an ID of 0 means the attachment is new and will be
            // inserted.
            int result = 0;

            // Save to database
            if (attachment.ID == 0)
            {
                // If it is a Database attachment, read the BLOB of the file
                if (attachment.AttachMethod == EntityAttachmentMethod.Database)
                {
                    // Set up and open a FileStream so we can read the binary data of the attachment file
                    FileInfo fi = new FileInfo(attachment.FileName);
                    long FileLenth = fi.Length;
                    using (FileStream fs = new FileStream(attachment.FileName, FileMode.Open, FileAccess.Read))
                    using (BinaryReader reader = new BinaryReader(fs))
                    {
                        // Convert.ToInt32 throws for files of 2 GB or more.
                        attachment.BinaryData = reader.ReadBytes(Convert.ToInt32(FileLenth));
                    }

                    // Do not save the path name to the database
                    attachment.FileName = Path.GetFileName(attachment.FileName);
                }

                // Initialize history item
                HistoryItem item = new HistoryItem(
                    HistoryItemType.Entity,
                    HistoryActionType.AttachmentAdded,
                    attachment.Entity.ID,
                    attachment.Entity.Name);
                item.Details = attachment.HistoryDetails;

                result = AttachmentDA.InsertBatchAttachment(attachment, item);
            }
            // Update an existing description to database
            else
            {
                // Initialize history item
                HistoryItem item = new HistoryItem(
                    HistoryItemType.Entity,
                    HistoryActionType.AttachmentEdited,
                    attachment.Entity.ID,
                    attachment.Entity.Name);
                item.Details = attachment.HistoryDetails;

                result = AttachmentDA.UpdateBatchAttachment(attachment, item);
            }

            return result;
        }

        public static int DeleteBatchAttachments(List<int> attachmentIDs)
        {
            // Create delete history items
            HistoryItemList historyItems = new HistoryItemList();

            foreach (int attachID in attachmentIDs)
            {
                // Get attachment details
                EntityAttachment attachment = GetBatchAttachment(attachID);
                // History items are built before anything is deleted, while the attachment and
                // batch can still be looked up.
                Entity batch = EntityManager.GetBase(attachment.BatchID);

                // Create history item
                HistoryItem item = new HistoryItem(
                    HistoryItemType.Entity,
                    HistoryActionType.AttachmentDeleted,
                    batch.ID,
                    batch.Name);
                item.Details = attachment.HistoryDetails;

                historyItems.Add(item);
            }

            // Delete the attachments together with their history items
            return AttachmentDA.DeleteBatchAttachments(attachmentIDs, historyItems);
        }
        #endregion
        #endregion
        #endregion
    }
}
