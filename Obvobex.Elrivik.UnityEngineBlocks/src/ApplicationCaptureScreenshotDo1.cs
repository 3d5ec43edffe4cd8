/*
 * Takes a screenshot into the given file using Unity's single-argument overload, copies the
 * filename to its output, then continues through the parameterless and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CaptureScreenshot", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.CaptureScreenshot()

Input parameters:
 - filename (String)

Output parameters:
 - filename (String)
")]
	public class ApplicationCaptureScreenshotDo1 : LogicBlock
	{
		public Variable filenameIn;
		public Variable filenameOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Application.CaptureScreenshot((String)filenameIn.Value);

			// The output is written after the capture call, so a throw there leaves it unchanged.
			filenameOut.Value = filenameIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
