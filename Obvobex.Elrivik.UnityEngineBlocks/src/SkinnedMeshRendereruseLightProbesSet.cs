/*
 * Sets the useLightProbes flag of the renderer in SkinnedMeshRendererIn from the bool in
 * useLightProbesIn, then forwards that renderer on SkinnedMeshRendererOut. If no renderer arrives,
 * the flag is untouched, errorMessage receives a fixed text and "Error" fires.
 * OnInitializeDefaultData registers that name alongside "Exit".
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

[VisualLogicBlockAttribute ( "useLightProbes", "UnityEngine/SkinnedMeshRenderer", ParentName = "[Inherited] SkinnedMeshRenderer Set"  )
   ,VisualLogicBlockDescriptionAttribute( "Sets useLightProbes (Boolean) property of SkinnedMeshRenderer" )]
public class SkinnedMeshRendereruseLightProbesSet : LogicBlock {
   public Variable SkinnedMeshRendererIn;
   [Parameter( VariableType.Input, typeof(bool), Name = "useLightProbes" )]
   public Variable useLightProbesIn;
   public Variable SkinnedMeshRendererOut;
   [Parameter( VariableType.Output, typeof(string), Name = "Error Message" )]
   public Variable errorMessage;

   [EntryTrigger]
   public void In() {
      // A null input or a value that is not a SkinnedMeshRenderer both make skinnedMeshRenderer null through the
      // "as" cast, so both take the Error exit.
      UnityEngine.SkinnedMeshRenderer skinnedMeshRenderer = SkinnedMeshRendererIn.Value as UnityEngine.SkinnedMeshRenderer;
      // UnityEngine.Object overloads !=, so a destroyed renderer also fails this check.
      bool isNotNull = ( skinnedMeshRenderer != null );
      if ( !isNotNull ) {
         errorMessage.Value = "SkinnedMeshRenderer is NULL";
         ActivateTrigger("Error");
         return;
      }
      if ( isNotNull ) {
         // Unboxing needs a boxed bool. A null Value throws NullReferenceException and any other
         // type throws InvalidCastException, leaving SkinnedMeshRendererOut unwritten.
         skinnedMeshRenderer.useLightProbes = (bool)useLightProbesIn.Value;
         SkinnedMeshRendererOut.Value = skinnedMeshRenderer;
         ActivateTrigger();
         return;
      }
   }

   public override void OnInitializeDefaultData() {
      RegisterOutputTrigger( "Exit" );
      RegisterOutputTrigger( "Error" );
   }

} // end SkinnedMeshRendereruseLightProbesSet
} // end namespace
