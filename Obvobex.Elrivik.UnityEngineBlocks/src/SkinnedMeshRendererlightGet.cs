/*
 * Copies the light property of the renderer in SkinnedMeshRendererIn to lightOut. If no renderer
 * is present, it reports "SkinnedMeshRenderer is NULL" through errorMessage and the "Error"
 * trigger instead. OnInitializeDefaultData declares the Exit and Error triggers that the calls in
 * In depend on.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockAttribute ( "light", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Get"  )]
[System.Obsolete]
[VisualLogicBlockDescriptionAttribute( "Return light (Light) property of SkinnedMeshRenderer" )]
public class SkinnedMeshRendererlightGet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Output, typeof(UnityEngine.Light), Name = "light" )]
   public Variable lightOut;
   [Parameter( VariableType.Output, typeof(string), Name = "Error Message" )]
   public Variable errorMessage;

   [EntryTrigger]
   public void In() {
      UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      // Unity's overloaded != makes a destroyed renderer compare equal to null, so it takes the
      // error path just like a missing one.
      bool isNotNull = ( skinnedMeshRenderer != null );
      if ( !isNotNull ) {
         errorMessage.Value = "SkinnedMeshRenderer is NULL";
         ActivateTrigger("Error");
         return;
      }
      if ( isNotNull ) {
         lightOut.Value = skinnedMeshRenderer.light;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRendererlightGet
} // end namespace
