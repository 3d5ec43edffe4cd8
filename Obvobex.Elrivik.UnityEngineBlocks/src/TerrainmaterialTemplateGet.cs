/*
 * Reads a Terrain's materialTemplate into materialtemplateOut when In fires and signals success. A
 * missing or destroyed Terrain instead fills errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
 using Obvobex.Elrivik.Runtime;



[VisualLogicBlockDescription( "Return materialTemplate (Material) property of Terrain" )]
[VisualLogicBlock( "materialTemplate", "UnityEngine/Terrain", ParentName="Terrain Get" )]
public class TerrainmaterialTemplateGet : LogicBlock
{
public Variable TerrainIn;
public Variable materialtemplateOut;
[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
public Variable errorMessage;
   public override void OnInitializeDefaultData()
   {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
   }

   [EntryTrigger]
   public void In()
   {
      UnityEngine.Terrain terrain = TerrainIn.Value as UnityEngine.Terrain;
      bool isNotNull = terrain != null;
      if (!isNotNull){
      errorMessage.Value = "Terrain is NULL";
      ActivateTrigger("Error");
      return;
      }
      else if (isNotNull){
      // Only the Terrain is null-checked. A Terrain without a material template passes null to the
      // output and still takes the success path.
      materialtemplateOut.Value = terrain.materialTemplate;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
