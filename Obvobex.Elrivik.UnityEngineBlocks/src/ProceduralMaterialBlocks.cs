/*
 * Exposes UnityEngine.ProceduralMaterial to the visual logic graph, with instance-method blocks
 * and a block that constructs one. Each instance-method block reads its target from
 * ProceduralMaterialIn with an `as` cast. A missing target sets "Error Message" and fires "Error"
 * before any Unity call is made. Otherwise the block makes the call, echoes the argument, writes
 * its result and fires the parameterless trigger. The constructor block reports creation failure
 * through the same "Error Message" and "Error" pair.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region CopyPropertiesFromMaterial
	/// <summary>
	/// Calls CopyPropertiesFromMaterial on the given ProceduralMaterial, then outputs the source
	/// material and the target instance.
	/// </summary>
	[VisualLogicBlock ("CopyPropertiesFromMaterial", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription ("ProceduralMaterial.CopyPropertiesFromMaterial()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - mat (Material)\r\n\r\nOutput parameters:\r\n - mat (Material)\r\n")]
	public class ProceduralMaterialCopyPropertiesFromMaterialDo : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable matIn;
		public Variable matOut;
		
		public Variable result;
		
		[Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// ProceduralMaterial derives from UnityEngine.Object, so this null comparison uses
			// Unity's overloaded equality. A destroyed material is therefore also sent down the
			// Error path.
			ProceduralMaterial proceduralMaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
			if (proceduralMaterial == null) {
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// Only the target is checked. matIn is cast without a check and passed straight to
			// Unity.
			proceduralMaterial.CopyPropertiesFromMaterial ((Material)matIn.Value);
			
			matOut.Value = matIn.Value;
			
			// result carries the modified target instance, so a chain can keep working on it
			// without reading ProceduralMaterialIn again.
			result.Value = proceduralMaterial;
			
			ActivateTrigger ();
		}
	}
	#endregion
	#region EnableKeyword
	/// <summary>
	/// Turns on a shader keyword for this material instance, then forwards the keyword and the
	/// instance.
	/// </summary>
	[VisualLogicBlock ("EnableKeyword", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription ("ProceduralMaterial.EnableKeyword()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - keyword (String)\r\n\r\nOutput parameters:\r\n - keyword (String)\r\n")]
	public class ProceduralMaterialEnableKeywordDo : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable keywordIn;
		public Variable keywordOut;
		
		public Variable result;
		
		[Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			ProceduralMaterial proceduralMaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
			if (proceduralMaterial == null) {
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			// The string cast passes a null keyword through, and Unity then decides how to treat
			// it.
			proceduralMaterial.EnableKeyword ((String)keywordIn.Value);
			
			keywordOut.Value = keywordIn.Value;
			
			result.Value = proceduralMaterial;
			
			ActivateTrigger ();
		}
	}
	#endregion
	#region DisableKeyword
	/// <summary>
	/// The mirror of EnableKeyword. It clears the keyword on the instance and forwards the same
	/// outputs.
	/// </summary>
	[VisualLogicBlock ("DisableKeyword", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription ("ProceduralMaterial.DisableKeyword()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n - keyword (String)\r\n\r\nOutput parameters:\r\n - keyword (String)\r\n")]
	public class ProceduralMaterialDisableKeywordDo : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		public Variable keywordIn;
		public Variable keywordOut;
		
		public Variable result;
		
		[Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			ProceduralMaterial proceduralMaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
			if (proceduralMaterial == null) {
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			proceduralMaterial.DisableKeyword ((String)keywordIn.Value);
			
			keywordOut.Value = keywordIn.Value;
			
			result.Value = proceduralMaterial;
			
			ActivateTrigger ();
		}
	}
	#endregion
	#region GetInstanceID
	/// <summary>
	/// Outputs the Unity instance ID of a ProceduralMaterial, after the same null check as the
	/// other instance blocks.
	/// </summary>
	[VisualLogicBlock ("GetInstanceID", "UnityEngine/ProceduralMaterial", ParentName = "[Inherited] ProceduralMaterial Do")]
	[VisualLogicBlockDescription ("ProceduralMaterial.GetInstanceID()\r\n\r\nInput parameters:\r\n - ProceduralMaterial Instance (ProceduralMaterial)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[Obsolete]
	public class ProceduralMaterialGetInstanceIDDo : LogicBlock
	{
		public Variable ProceduralMaterialIn;
		
		[Parameter (VariableType.Out, typeof(System.Int32), Name = "result")]
		public Variable result;
		
		[Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			ProceduralMaterial proceduralMaterial = ProceduralMaterialIn.Value as ProceduralMaterial;
			if (proceduralMaterial == null) {
				errorMessage.Value = "ProceduralMaterial Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}
			
			
			// The int ID is boxed into result. This block has no input to echo.
			result.Value = proceduralMaterial.GetInstanceID ();
			
			
			ActivateTrigger ();
		}
	}
	#endregion
	#region Constructor
	/// <summary>
	/// Creates a ProceduralMaterial with its parameterless constructor. A failure is turned into
	/// the "Error" trigger.
	/// </summary>
	[VisualLogicBlock ("Instance", "UnityEngine/ProceduralMaterial", ParentName = "ProceduralMaterial Create")]
	[VisualLogicBlockDescription ("ProceduralMaterial Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of ProceduralMaterial)\r\n - errorMessage (String)\r\n")]
	public class ProceduralMaterialConstructor : LogicBlock
	{
		public Variable result;
		
		[Parameter (VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// The bare catch handles any exception thrown inside the try block.
			try {
				result.Value = new ProceduralMaterial ();
				ActivateTrigger ();
			} catch {
				// The caught exception is discarded, so every failure here shows up as this one
				// fixed message.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}
	}
	#endregion
}
