/*
 * Assigns a Material from materialTemplateIn to a Terrain's materialTemplate and forwards the
 * Terrain through TerrainOut. A missing Terrain takes the Error path, with a message in
 * errorMessage and no change made.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
 using Obvobex.Elrivik.Runtime;



[VisualLogicBlockDescription( "Sets materialTemplate (Material) property of Terrain" )]
[VisualLogicBlock( "materialTemplate", "UnityEngine/Terrain", ParentName="Terrain Set" )]
public class TerrainmaterialTemplateSet : LogicBlock
{
public Variable TerrainIn;
public Variable materialTemplateIn;
public Variable TerrainOut;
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
      // This is a reference cast. A null input passes through and clears the template, while an
      // object that is not a Material fails the cast before TerrainOut is set.
      terrain.materialTemplate = (UnityEngine.Material) materialTemplateIn.Value;
      TerrainOut.Value = terrain;
      ActivateTrigger();
      }
      else{
      			}
   }

} }
