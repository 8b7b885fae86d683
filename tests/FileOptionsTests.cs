/*
 * Checks the rules for file options. Each flag property changes only its own bit, and a new option
 * has the defaults asserted here. DialogName follows DialogCaption, with spaces turned to
 * underscores, until it is set. InitialDirectory ends in exactly one slash, or is null.
 */
using LanlaZa.EditorInput;
using Xunit;

public class FileOptionsTests
{
	[Fact]
	public void OptionBitsCaptionNameAndDirectoryFollowTheirRules()
	{
		PromptOpenFileOptions open = new PromptOpenFileOptions("Select file");
		Assert.False(open.SearchPathW);
		Assert.True(open.TransferRemoteFiles);
		open.SearchPathW = true;
		Assert.True(open.SearchPathW);
		Assert.True(open.TransferRemoteFiles);
		open.TransferRemoteFiles = false;
		Assert.False(open.TransferRemoteFiles);
		Assert.True(open.SearchPathW);

		PromptSaveFileOptions save = new PromptSaveFileOptions("Save");
		Assert.True(save.DeriveInitialFilenameFromDrawingName);
		Assert.True(save.DisplaySaveOptionsMenuItem);
		Assert.True(save.ForceOverwriteWarningForScriptsAndLisp);
		save.DisplaySaveOptionsMenuItem = false;
		Assert.False(save.DisplaySaveOptionsMenuItem);
		Assert.True(save.DeriveInitialFilenameFromDrawingName);
		Assert.True(save.ForceOverwriteWarningForScriptsAndLisp);

		Assert.Equal("Select file", open.DialogCaption);
		Assert.Equal("Select_file", open.DialogName);
		// Changing the caption still changes the derived name, because DialogName has not been set
		// yet.
		open.DialogCaption = "Open a drawing";
		Assert.Equal("Open a drawing", open.DialogCaption);
		Assert.Equal("Open_a_drawing", open.DialogName);
		open.DialogName = "named";
		Assert.Equal("named", open.DialogName);

		// A doubled trailing slash and a missing one both become one: "/plans//" and "/plans" each
		// read back as "/plans/".
		open.InitialDirectory = "/plans//";
		Assert.Equal("/plans/", open.InitialDirectory);
		open.InitialDirectory = "/plans";
		Assert.Equal("/plans/", open.InitialDirectory);
		open.InitialDirectory = null;
		Assert.Null(open.InitialDirectory);
	}
}
