/*
 * Reads the image texture from a LocalUser into imageOut and takes Exit. It takes Error with a
 * message when the input is null or not a LocalUser.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"image",
		"UnityEngine/LocalUser",
		ParentName="[Inherited] LocalUser Get"), 
		VisualLogicBlockDescription("Return image (Texture2D) property of LocalUser")]
	public class LocalUserimageGet : LogicBlock
	{
		public Variable LocalUserIn;
		public Variable imageOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// as yields null for a value of another type too, so such input reaches the false
			// branch.
			UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;

			// The switch on a bool works like an if/else. Its error message differs from the one
			// used by the LocalUser Do blocks.
			switch (localUser != null) 
			{
				case true:
					imageOut.Value = localUser.image;
					ActivateTrigger();
					break;
				
				case false:
					errorMessage.Value = "LocalUser is NULL";
					ActivateTrigger("Error");
				break;
			}
			
		}
	}
}
