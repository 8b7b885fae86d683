/*
 * Checks that a veto from a BeginDocumentClose handler stops only the close it was raised for, and
 * that handlers get the document as sender.
 */
using LanlaZa.ApplicationServices;
using Xunit;

public class DocumentTests
{
	[Fact]
	public void AVetoKeepsTheDocumentOpenForThatCloseOnly()
	{
		Document document = new Document();
		int calls = 0;
		document.BeginDocumentClose += (sender, e) => calls++;
		document.BeginDocumentClose += (sender, e) =>
		{
			Assert.Same(document, sender);
			if (calls == 1) e.Veto();
		};

		Assert.False(document.CloseAndDiscard());
		Assert.True(document.CloseAndDiscard());
		Assert.Equal(2, calls);
	}
}
