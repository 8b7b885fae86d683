/*
 * Drives the file prompts through a new Document's editor, with the console's input and output
 * replaced by strings. Each test checks the text the host prints and the result that comes back.
 */
using System;
using System.IO;
using LanlaZa.ApplicationServices;
using LanlaZa.EditorInput;
using Xunit;

// The file prompts read and write the process's console.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FilePromptTests
{
	/// <summary>
	/// Each call replaces Console's reader and writer, so every prompt reads only its own input
	/// string, and the returned text is only what that prompt printed.
	/// </summary>
	private static string Ask(string input, Func<Editor, PromptFileNameResult> prompt, out PromptFileNameResult result)
	{
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		result = prompt(new Document().Editor);
		return output.ToString();
	}

	[Fact]
	public void OpenAnswersTheTypedName()
	{
		PromptOpenFileOptions options = new PromptOpenFileOptions("Select drawing");
		options.DialogCaption = "Open";
		options.Filter = "Drawing|*.dwg;*.dxf|All|*.*";
		PromptFileNameResult result;
		string shown = Ask("plan.dwg\n", editor => editor.GetFileNameForOpen(options), out result);

		// The caption prints on its own line, then the prompt and the extensions built from
		// Filter; with no initial file name, no <default> part appears.
		Assert.Equal("Open" + Environment.NewLine + "Select drawing [Drawing|dwg;dxf,All|*]: ", shown);
		Assert.Equal(PromptStatus.OK, result.Status);
		Assert.Equal("plan.dwg", result.StringResult);
		Assert.False(result.ReadOnly);
	}

	[Fact]
	public void SaveAnswersTheDefaultForAnEmptyLineAndCancelsAtTheEndOfInput()
	{
		PromptSaveFileOptions options = new PromptSaveFileOptions("Save as");
		options.InitialDirectory = "/plans";
		options.InitialFileName = "copy.dwg";
		PromptFileNameResult result;
		// An empty line takes the default, the initial directory plus the initial file name;
		// "/plans" reads back as "/plans/", which gives /plans/copy.dwg.
		string shown = Ask("\n", editor => editor.GetFileNameForSave(options), out result);

		Assert.EndsWith("Save as </plans/copy.dwg>: ", shown);
		Assert.Equal(PromptStatus.OK, result.Status);
		Assert.Equal("/plans/copy.dwg", result.StringResult);

		// Empty input makes ReadLine return null, the end of input, and the host answers that with
		// Cancel.
		Ask("", editor => editor.GetFileNameForSave(options), out result);
		Assert.Equal(PromptStatus.Cancel, result.Status);
	}

	[Fact]
	public void FileTypesBadFiltersAndEmptyAnswersWithNoDefault()
	{
		PromptOpenFileOptions options = new PromptOpenFileOptions("Select");
		// The space after the semicolon is dropped and the empty description before *.txt stays
		// empty, as the expected text shows.
		options.Filter = "Drawing|*.dwg; *.dxf||*.txt";
		PromptFileNameResult result;
		string shown = Ask("\n", editor => editor.GetFileNameForOpen(options), out result);
		Assert.EndsWith("Select [Drawing|dwg;dxf,|txt]: ", shown);
		// With no initial file name there is no default, so an empty line gives None and a null
		// name.
		Assert.Equal(PromptStatus.None, result.Status);
		Assert.Null(result.StringResult);

		options.Filter = "Drawing|*.dwg|All";
		// A description with no pattern after it is rejected while the editor collects the
		// options' values, before the host is called.
		ArgumentException error = Assert.Throws<ArgumentException>(() => Ask("x\n", editor => editor.GetFileNameForOpen(options), out result));
		Assert.Equal("Bad filter string", error.Message);
	}
}
