/*
 * Builds a variant of A1J: the base constructor runs in full, including its FinalizeData call, and
 * only afterwards does this constructor overwrite identity, dates, variant flags and the tail
 * hook.
 */
using ValleRa;
using ValleRa.Math;

public class A1J_USAF : A1J
{
    public A1J_USAF()
    {
        class_name = "A-1J_USAF";
        short_fullname = "A-1J Skyraider";
        origin_country = ValleRa.Nation.ServiceBranch.USAF;
        first_flight_year = 1964;
        last_built_year = 1972;
        performance_class = 2;
        engines_have_equal_loads = true;
        is_service_variant = true;
        has_tail_hook = false;
        base_variant_name = "A-1H_USAF";
        encyclopedia_overview = "The A-1J is a version of A-1 used by the USAF for close-air-support and 'Sandy' rescue roles.";
    }
}
