/*
 * Passes a Texture2D to SetImage on the LocalUser from LocalUserIn. It forwards the same texture
 * to imageOut and the instance to result, so the next block can keep working on it.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"SetImage",
		"UnityEngine/LocalUser",
		ParentName = "[Inherited] LocalUser Do"), 
	VisualLogicBlockDescription(@"LocalUser.SetImage()

Input parameters:
 - LocalUser Instance (LocalUser)
 - image (Texture2D)

Output parameters:
 - image (Texture2D)
")]
	public class LocalUserSetImageDo : LogicBlock
	{
		public Variable LocalUserIn;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable imageIn;
		public Variable imageOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In ()
		{
			
			// as turns a wrong-typed input into null, so it reports the same NULL message as an
			// empty one.
			UnityEngine.SocialPlatforms.Impl.LocalUser localUser = LocalUserIn.Value as UnityEngine.SocialPlatforms.Impl.LocalUser;

			if (localUser == null) 
			{
				errorMessage.Value = "LocalUser Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The texture is a reference cast, so null goes through to SetImage, while a
			// non-Texture2D value throws here.
			localUser.SetImage((Texture2D)imageIn.Value);

			imageOut.Value = imageIn.Value;
			result.Value = localUser;
			
			ActivateTrigger();
		}  
	}
}
