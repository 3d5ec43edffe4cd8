/*
 * Reads the transform of a SkinnedMeshRenderer into transformOut. In checks SkinnedMeshRendererIn
 * first. A missing, destroyed or wrongly typed input sets errorMessage and fires "Error", while a
 * valid renderer has its transform stored and ActivateTrigger called with no name.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[System.Obsolete]
[VisualLogicBlockAttribute ( "transform", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get"  )
   ,VisualLogicBlockDescriptionAttribute( "Return transform (Transform) property of SkinnedMeshRenderer" )]
public class SkinnedMeshRenderertransformGet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Output, typeof(UnityEngine.Transform), Name = "transform" )]
   public Variable transformOut;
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
         // transformOut is written only on this path, so after an error run it still holds
         // whatever an earlier run stored.
         transformOut.Value = skinnedMeshRenderer.transform;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRenderertransformGet
} // end namespace
