/*
 * Reads the animation property of the SkinnedMeshRenderer supplied through SkinnedMeshRendererIn
 * and publishes it on animationOut. In is the entry point: it either writes errorMessage and fires
 * "Error", or writes the output and calls ActivateTrigger with no name.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[System.Obsolete]
[VisualLogicBlockAttribute ( "animation", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get"  )
   ,VisualLogicBlockDescriptionAttribute( "Return animation (Animation) property of SkinnedMeshRenderer" )]
public class SkinnedMeshRendereranimationGet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Output, typeof(UnityEngine.Animation), Name = "animation" )]
   public Variable animationOut;
   [Parameter( VariableType.Output, typeof(string), Name = "Error Message" )]
   public Variable errorMessage;

   [EntryTrigger]
   public void In() {
      UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      // UnityEngine.Object overloads !=, so a renderer that has been destroyed counts as null
      // here, just like a missing one.
      bool isNotNull = ( skinnedMeshRenderer != null );
      if ( !isNotNull ) {
         errorMessage.Value = "SkinnedMeshRenderer is NULL";
         ActivateTrigger("Error");
         return;
      }
      if ( isNotNull ) {
         animationOut.Value = skinnedMeshRenderer.animation;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      // The "Error" name registered here must match the string In passes to ActivateTrigger.
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRendereranimationGet
} // end namespace
