using ValleRa;
using ValleRa.Math;

/// <summary>
/// The F105D constructor has already run, so its gun, radar and missile arrays remain unless
/// changed here.
/// </summary>
public class F105D_atg : F105D 
{
    public F105D_atg() 
    {
        class_name = "F-105D_atg";
        critical_aoa_above_cells_no_process_monitoring = false;

        // ClearRocketPods is called before rocket_pod_positions and the fields after it are assigned.
        ClearRocketPods();
        // These are four positions in mirrored left/right pairs.
        rocket_pod_positions = new[] {
            new Vector3D(-4.26, -3.27, -0.76),
            new Vector3D(4.26, -3.27, -0.76),
            new Vector3D(-3.27, -2.32, -0.86),
            new Vector3D(3.27, -2.32, -0.86)
        };
        rocket_type = "Rocket_275";
        rockets_per_pod = 19;
        rocket_pod_mass = 780;
        // As in the other ground-attack variants, FinalizeData is the final call.
        FinalizeData();
    }
}
