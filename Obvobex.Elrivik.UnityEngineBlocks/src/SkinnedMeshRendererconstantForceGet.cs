/*
 * Exposes the constantForce property of a SkinnedMeshRenderer as a logic block output. In pulls
 * the renderer from SkinnedMeshRendererIn with an "as" cast, so a null or non-renderer value leads
 * to errorMessage being set and the "Error" trigger firing. Otherwise constantforceOut receives
 * the property value and ActivateTrigger is called with no name.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[System.Obsolete]
[VisualLogicBlockDescriptionAttribute( "Return constantForce (ConstantForce) property of SkinnedMeshRenderer" )
   ,VisualLogicBlockAttribute ( "constantForce", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get"  )]
public class SkinnedMeshRendererconstantForceGet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Output, typeof(UnityEngine.ConstantForce), Name = "constantForce" )]
   public Variable constantforceOut;
   [Parameter( VariableType.Output, typeof(string), Name = "Error Message" )]
   public Variable errorMessage;

   [EntryTrigger]
   public void In() {
      UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      bool isNotNull = ( skinnedMeshRenderer != null );
      if ( !isNotNull ) {
         errorMessage.Value = "SkinnedMeshRenderer is NULL";
         ActivateTrigger("Error");
         // Returning here keeps constantforceOut at whatever value it held from an earlier run.
         return;
      }
      if ( isNotNull ) {
         constantforceOut.Value = skinnedMeshRenderer.constantForce;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRendererconstantForceGet
} // end namespace
