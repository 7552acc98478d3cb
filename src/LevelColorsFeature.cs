/// <summary>
/// Groups the system that picks a color config for each started level.
/// </summary>
public class LevelColorsFeature : Feature
{
	public LevelColorsFeature(Contexts contexts)
	{
		Add(new LevelColorsSystem(contexts));
	}
}
