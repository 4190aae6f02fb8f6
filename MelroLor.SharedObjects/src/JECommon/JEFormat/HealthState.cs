/*
 * Plain holder of a Healthy flag and a free-text Information string.
 */
using System;

namespace MelroLor.SharedObjects.JECommon.JEFormat
{
    public class HealthState
    {
        public Boolean Healthy { get; set; }

        public String Information { get; set; }
    }
}
