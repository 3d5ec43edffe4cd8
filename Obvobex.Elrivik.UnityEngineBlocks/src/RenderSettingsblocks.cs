/*
 * Exposes members that RenderSettings inherits from UnityEngine.Object as graph blocks: setting
 * name, reading and setting hideFlags, and calling GetInstanceID. Each class is marked Obsolete.
 * Every block registers Exit and Error outputs. In casts RenderSettingsIn.Value with as, so a
 * missing value or one of another type becomes null, sets errorMessage and fires Error. A non-null
 * instance is read or changed, Set blocks pass the same instance on through RenderSettingsOut, and
 * the no-argument ActivateTrigger continues.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/RenderSettings", ParentName = "[Inherited] RenderSettings Set")]
	[VisualLogicBlockDescription("Sets name (String) property of RenderSettings")]
	[Obsolete]
	public class RenderSettingsnameSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable RenderSettingsIn;
		public Variable RenderSettingsOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var renderSettings = RenderSettingsIn.Value as UnityEngine.RenderSettings;
			// Comparing a UnityEngine.RenderSettings reference against null uses
			// UnityEngine.Object's equality, so a destroyed instance also takes the Error path.
			if (renderSettings != null)
			{
				// The name is cast as a String reference. A null string passes the cast, while a
				// non-string value throws after the null check has already passed.
				renderSettings.name = (String)nameIn.Value;
				RenderSettingsOut.Value = renderSettings;
				ActivateTrigger();
			}
			else if(renderSettings == null)
			{
				errorMessage.Value = "RenderSettings is NULL";
				ActivateTrigger("Error");
			}
		}
	}
	[VisualLogicBlock("hideFlags", "UnityEngine/RenderSettings", ParentName = "[Inherited] RenderSettings Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of RenderSettings")]
	[Obsolete]
	public class RenderSettingshideFlagsGet : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable RenderSettingsIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var renderSettings = RenderSettingsIn.Value as UnityEngine.RenderSettings;
			if (renderSettings != null)
			{
				// HideFlags is a flags enum, so the output may combine several values at once.
				hideflagsOut.Value = renderSettings.hideFlags;
				ActivateTrigger();
			}
			else if(renderSettings == null)
			{
				errorMessage.Value = "RenderSettings is NULL";
				ActivateTrigger("Error");
			}
		}
	}
	[VisualLogicBlock("hideFlags", "UnityEngine/RenderSettings", ParentName = "[Inherited] RenderSettings Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of RenderSettings")]
	[Obsolete]
	public class RenderSettingshideFlagsSet : LogicBlock
	{
		[Parameter(VariableType.In, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable RenderSettingsIn;
		public Variable RenderSettingsOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var renderSettings = RenderSettingsIn.Value as UnityEngine.RenderSettings;
			if (renderSettings != null)
			{
				// The enum value is unboxed directly. A boxed string or float throws here instead
				// of reaching the Error output.
				renderSettings.hideFlags = (HideFlags)hideFlagsIn.Value;
				RenderSettingsOut.Value = renderSettings;
				ActivateTrigger();
			}
			else if(renderSettings == null)
			{
				errorMessage.Value = "RenderSettings is NULL";
				ActivateTrigger("Error");
			}
		}
	}
	/// <param name="RenderSettings Instance">RenderSettings</param>
	/// <param name="result">Int32</param>
	[VisualLogicBlock("GetInstanceID", "UnityEngine/RenderSettings", ParentName = "[Inherited] RenderSettings Do")]
	[VisualLogicBlockDescription(
@"RenderSettings.GetInstanceID()

Input parameters:
 - RenderSettings Instance (RenderSettings)

Output parameters:
 - result (Int32)
")]
	[Obsolete]
	public class RenderSettingsGetInstanceIDDo : LogicBlock
	{
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Out, typeof(Int32), Name = "result")]
		public Variable result;
		public Variable RenderSettingsIn;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var renderSettings = RenderSettingsIn.Value as UnityEngine.RenderSettings;
			// The null test comes first here, unlike the other blocks, but the outcome is the
			// same: Error, with a message that names the input as RenderSettings Instance.
			if(renderSettings == null)
			{
				errorMessage.Value = "RenderSettings Instance is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				// GetInstanceID returns an Int32 stored in result, and it is only reached for a
				// non-null instance.
				result.Value = renderSettings.GetInstanceID();
				ActivateTrigger();
			}
		}
	}

}
