/*
 * Reads the camera property of the SkinnedMeshRenderer held in SkinnedMeshRendererIn and stores it
 * in cameraOut. If the input is absent, destroyed or of another type, In sets errorMessage and
 * fires the "Error" trigger instead, and cameraOut is left untouched.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[System.Obsolete]
[VisualLogicBlockDescriptionAttribute( "Return camera (Camera) property of SkinnedMeshRenderer" )
   ,VisualLogicBlockAttribute ( "camera", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get"  )]
public class SkinnedMeshRenderercameraGet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   public Variable cameraOut;
   [Parameter( VariableType.Output, typeof(string), Name = "Error Message" )]
   public Variable errorMessage;

   [EntryTrigger]
   public void In() {
      UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      bool isNotNull = ( skinnedMeshRenderer != null );
      if ( !isNotNull ) {
         errorMessage.Value = "SkinnedMeshRenderer is NULL";
         ActivateTrigger("Error");
         return;
      }
      if ( isNotNull ) {
         cameraOut.Value = skinnedMeshRenderer.camera;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      // Both exits that In can take are registered here, and the "Error" name must stay identical
      // to the string In passes to ActivateTrigger.
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRenderercameraGet
} // end namespace
