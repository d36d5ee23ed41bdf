/*
 * Round-trips client-protocol messages through an in-memory byte stream. Each test fills a
 * message, writes it with a CJDataOutputStream over a ByteArrayOutputStream, reads those bytes
 * into a fresh instance through a CJDataInputStream, and compares the getters. The closing
 * available() check of zero shows that read consumed exactly the bytes write produced, so a field
 * added to only one side fails the test. The last test does not use write for the whole reply: it
 * writes an empty response first, then lays out a direct-items reply field by field.
 */
extern alias OzEngine;

using OzEngine::common.io;
using OzEngine::java.io;
using OzEngine::oz.cframework.cp.message;
using OzEngine::oz.cframework.cp.message.repository;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// A client-protocol request: what write puts on the stream, read takes back into a new
    /// message, the environment first and then the fields of the message's type.
    /// </summary>
    public class FrameworkMessageTests
    {
        [Fact]
        public void AParameterRequestIsReadBackAsWritten()
        {
            var sent = new FrameworkRequestParameter();
            sent.setType(OZFrameworkConst.GET_DEFAULT_PARAMETER);
            // A Korean item name makes the string encoding carry non-ASCII text out and back.
            sent.setItemName("월별매출.odi");
            sent.setItemType(OZFrameworkConst.ODI_FILE);
            sent.setCategoryName("/sales");
            var bytes = new ByteArrayOutputStream();
            sent.write(new CJDataOutputStream(bytes));

            var received = new FrameworkRequestParameter();
            var ins = new CJDataInputStream(bytes.toByteArray());
            received.read(ins);

            Assert.Equal(OZFrameworkConst.GET_DEFAULT_PARAMETER, received.getType());
            Assert.Equal("월별매출.odi", received.getItemName());
            Assert.Equal(OZFrameworkConst.ODI_FILE, received.getItemType());
            Assert.Equal("/sales", received.getCategoryName());
            Assert.Equal(0, ins.available());
        }

        [Fact]
        public void AGroupListRequestOfAnAdminUserIsReadBackAsWritten()
        {
            var sent = new OZRepositoryRequestGroupList();
            sent.setType(OZRepositoryConst.NR_GET_GROUPLIST_UNDER_ADMIN_USER);
            sent.setUid(42);
            var bytes = new ByteArrayOutputStream();
            sent.write(new CJDataOutputStream(bytes));

            var received = new OZRepositoryRequestGroupList();
            var ins = new CJDataInputStream(bytes.toByteArray());
            received.read(ins);

            // Only the uid is compared, but the zero available count still shows that read took
            // every byte write gave.
            Assert.Equal(42, received.getUid());
            Assert.Equal(0, ins.available());
        }

        [Fact]
        public void AnItemIndexListIsReadIntoANewResponse()
        {
            var names = new OzEngine::ZLinkedList<string>();
            names.AddTail("월별매출.ozr");
            names.AddTail("sales.odi");
            var sent = new OZRepositoryResponseItemIndex();
            sent.setType(160);
            sent.setIndexList(names);
            var bytes = new ByteArrayOutputStream();
            sent.write(new CJDataOutputStream(bytes));

            var received = new OZRepositoryResponseItemIndex();
            var ins = new CJDataInputStream(bytes.toByteArray());
            received.read(ins);

            // The names come back in the order AddTail put them in.
            Assert.Equal(new[] { "월별매출.ozr", "sales.odi" }, received.getIndexList());
            Assert.Equal(0, ins.available());
        }

        [Fact]
        public void APlainItemOfADirectItemsReplyIsReadAsSent()
        {
            var bytes = new ByteArrayOutputStream();
            var os = new CJDataOutputStream(bytes);
            // The empty response's own write supplies the leading fields, so the hand-written
            // fields after it start where read expects them.
            new OzEngine::oz.cframework.cp.message.repositoryex.OZRepositoryResponseItem().write(os);
            os.writeInt(256);      // the direct items
            os.writeBoolean(false); // whole items, not partial
            os.writeInt(1);
            os.writeLong(1234L);
            os.writeBoolean(false); // not compressed
            os.writeBoolean(false); // not an object stream
            byte[] item = { 0x4F, 0x5A, 0x01, 0x02 };
            // The item bytes are preceded by their count, in the same order as the other
            // length-led fields.
            os.writeInt(item.Length);
            os.write(item, 0, item.Length);
            // A trailing zero int and an empty string end the reply, so that nothing is left once
            // read returns.
            os.writeInt(0);
            os.writeString("");

            var received = new OzEngine::oz.cframework.cp.message.repositoryex.OZRepositoryResponseItem();
            var ins = new CJDataInputStream(bytes.toByteArray());
            received.read(ins);

            var content = new byte[item.Length];
            // A single read of the first item stream returns all four bytes, and the OK count
            // records that one item arrived.
            Assert.Equal(item.Length, received.getItemStreams().get(0).read(content, 0, content.Length));
            Assert.Equal(item, content);
            Assert.Equal(1, received.nOKCount_GET_DIRECT_ITEMS);
            Assert.Equal(0, ins.available());
        }
    }
}
