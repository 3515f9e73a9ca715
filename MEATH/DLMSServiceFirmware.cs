/*
 * Drives a firmware upgrade through the image transfer object over the shared link. Initialization
 * reads the image file and connects to the meter. It then reads the block size, enables the
 * transfer and invokes image_transfer_initiate. The image bytes and the block size are kept in
 * fields, so ImageBlockTransfer relies on an earlier initialization in the same service.
 * Verification and activation share one routine that invokes a method and then polls the status
 * attribute until it reaches a final value. Every step reports through Result with an operation
 * message and returns its success.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Gurux.DLMS;
using Gurux.DLMS.Enums;
using static MEATH.SMTemplate;
using DataType = Gurux.DLMS.Enums.DataType;

namespace MEATH
{
    public partial class DLMSMeter
    {
        /// <summary>
        /// Firmware upgrade through the image transfer object (interface class 18): initiate, blocks,
        /// verify, activate, each step checked against the object's image_transfer_status (attribute 6).
        /// </summary>
        public partial class DLMSService
        {
            /// <summary>
            /// Class id handed to Execute for the initiate call; the other calls name the class
            /// through ObjectType.ImageTransfer.
            /// </summary>
            const int ImageTransferClass = 18;
            /// <summary>
            /// Values of image_transfer_status that end polling in ImageStep; any other value, such
            /// as a step still in progress, keeps it polling.
            /// </summary>
            const int StatusVerificationSuccessful = 3, StatusVerificationFailed = 4, StatusActivationSuccessful = 6, StatusActivationFailed = 7;

            /// <summary>
            /// Whole image read by InitializeImageTransfer and sliced into blocks by
            /// ImageBlockTransfer.
            /// </summary>
            byte[] image;
            /// <summary>
            /// Block size the meter reports in attribute 2, used both for slicing and for the block
            /// count.
            /// </summary>
            uint imageBlockSize;

            /// <summary>
            /// Same path as the SMW110 variant; both only delegate.
            /// </summary>
            public bool InitializeImageTransferSX4(TemplateItem item, string imagePath, DLMSMeter meter)
            {
                return InitializeImageTransfer(item, imagePath, meter);
            }

            public bool InitializeImageTransferSMW110(TemplateItem item, string imagePath, DLMSMeter meter)
            {
                return InitializeImageTransfer(item, imagePath, meter);
            }

            /// <summary>
            /// Connects with the checks of a job's first connect (the licence's project names among them; the
            /// read after the upgrade reconnects without them), reads the block size, enables the transfer
            /// and initiates it with the image's file name and size.
            /// </summary>
            bool InitializeImageTransfer(TemplateItem item, string imagePath, DLMSMeter meter)
            {
                if (item == null)
                {
                    return Result(new GXReplyData(), false, "Image transfer initialize: no image transfer item in the template");
                }
                try
                {
                    // A missing or unreadable file throws here and is reported with the exception
                    // message instead of propagating.
                    image = File.ReadAllBytes(imagePath);
                }
                catch (Exception ex)
                {
                    return Result(new GXReplyData(), false, "Image transfer initialize: read image fail, " + ex.Message);
                }
                // The meter must be connected before any of the requests below.
                if (!meter.Communication.Connect())
                {
                    return Result(new GXReplyData(), false, "Image transfer initialize: connect meter");
                }
                GXReplyData reply = new GXReplyData();
                // Attribute 2 is image_block_size.
                if (!link.Request(link.Client.Read(item.Obis, ObjectType.ImageTransfer, 2), reply))
                {
                    return Result(reply, false, "Image transfer initialize: read block size");
                }
                imageBlockSize = Convert.ToUInt32(reply.Value);
                // A zero block size is refused before enabling, since the block count divides by
                // it; attribute 5 (image_transfer_enabled) is set to true.
                if (imageBlockSize == 0 || !link.Request(link.Client.Write(item.Obis, true, DataType.Boolean, ObjectType.ImageTransfer, 5), reply))
                {
                    return Result(reply, false, "Image transfer initialize: enable transfer");
                }
                // The identifier is the file name without its extension in ASCII, e.g. "fw_12.bin"
                // gives "fw_12".
                byte[] identifier = Encoding.ASCII.GetBytes(Path.GetFileNameWithoutExtension(imagePath));
                // Method 1 (image_transfer_initiate) takes a structure of identifier and total
                // image length in bytes.
                return Execute(item.Obis, ImageTransferClass, 1, new GXStructure { identifier, (uint)image.Length },
                    string.Format("Image transfer initialize: {0} bytes in blocks of {1}", image.Length, imageBlockSize));
            }

            /// <summary>Sends every block, then checks that the meter holds them all (first not transferred block, attribute 4).</summary>
            public bool ImageBlockTransfer(DLMSMeter meter, TemplateItem item)
            {
                if (image == null || item == null)
                {
                    return Result(new GXReplyData(), false, "Image block transfer: not initialized");
                }
                // Ceiling division: 1000 bytes in blocks of 200 give 5 blocks, 1001 bytes give 6
                // with a last block of 1 byte.
                uint blocks = (uint)((image.Length + imageBlockSize - 1) / imageBlockSize);
                for (uint n = 0; n < blocks; n++)
                {
                    // Checked before each block, so a stop takes effect between blocks and leaves
                    // the blocks already sent on the meter.
                    if (meter.Communication.isStop)
                    {
                        return Result(new GXReplyData(), false, "Image block transfer: stopped by user");
                    }
                    // Take returns fewer bytes for the last block when the image length is not a
                    // multiple of the block size.
                    byte[] block = image.Skip((int)(n * imageBlockSize)).Take((int)imageBlockSize).ToArray();
                    GXReplyData blockReply = new GXReplyData();
                    // Method 2 (image_block_transfer) takes the block number counted from 0 and
                    // the block's bytes.
                    if (!link.Request(link.Client.Method(item.Obis, ObjectType.ImageTransfer, 2, new GXStructure { n, block }, DataType.Structure), blockReply))
                    {
                        return Result(blockReply, false, string.Format("Image block transfer: block {0} of {1}", n + 1, blocks));
                    }
                    Report(string.Format("Image block {0}/{1}", n + 1, blocks));
                }
                GXReplyData reply = new GXReplyData();
                // Attribute 4 is the first block number not yet transferred, so with blocks
                // numbered 0 to blocks-1 a complete image reads at least blocks.
                bool ok = link.Request(link.Client.Read(item.Obis, ObjectType.ImageTransfer, 4), reply) && Convert.ToUInt32(reply.Value) >= blocks;
                return Result(reply, ok, "Image block transfer");
            }

            public bool ImageVerification(DLMSMeter meter, TemplateItem item)
            {
                // Method 3 is image_verify.
                return ImageStep(item, 3, StatusVerificationSuccessful, StatusVerificationFailed, "Image verification");
            }

            public bool ImageActivation(DLMSMeter meter, TemplateItem item)
            {
                // Method 4 is image_activate.
                return ImageStep(item, 4, StatusActivationSuccessful, StatusActivationFailed, "Image activation");
            }

            /// <summary>Invokes the method, then waits (up to ten reads a second apart) for the status it leads to.</summary>
            bool ImageStep(TemplateItem item, int method, int success, int failure, string operation)
            {
                if (item == null)
                {
                    return Result(new GXReplyData(), false, operation + ": no image transfer item");
                }
                GXReplyData reply = new GXReplyData();
                // The methods take an Int8 zero as their parameter.
                bool invoked = link.Request(link.Client?.Method(item.Obis, ObjectType.ImageTransfer, method, (sbyte)0, DataType.Int8), reply);
                // A meter still busy with the step answers temporary-failure; the status tells when it is done.
                if (!invoked && reply.Error != (short)ErrorCode.TemporaryFailure)
                {
                    return Result(reply, false, operation);
                }
                // Up to ten status reads with one second between them, so about ten seconds before
                // giving up.
                for (int i = 0; i < 10; i++)
                {
                    if (!link.Request(link.Client.Read(item.Obis, ObjectType.ImageTransfer, 6), reply))
                    {
                        return Result(reply, false, operation + ": read status");
                    }
                    // The status may arrive as a GXEnum or as a plain number; both are reduced to
                    // an int.
                    int status = Convert.ToInt32(reply.Value is GXEnum e ? e.Value : reply.Value);
                    if (status == success || status == failure)
                    {
                        return Result(reply, status == success, operation);
                    }
                    Thread.Sleep(1000);
                }
                // The reply passed on holds the last status read.
                return Result(reply, false, operation + ": timeout");
            }
        }
    }
}
