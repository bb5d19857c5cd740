using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using Engine;
using Engine.EntitySystem;
using Engine.Renderer;
using Engine.MapSystem;
using Engine.MathEx;

namespace SimEntities
{
	///<summary>Represents type of a celestial body.</summary>
	public class CelestialBodyType : MapObjectType
	{
		/// <summary>
		/// Every field marked FieldSerialize is saved with the type; its initial value is the
		/// default used when none is saved.
		/// </summary>
		[FieldSerialize]
		bool isPlanet = false;

		[FieldSerialize]
		double diameter = 1000;
		[FieldSerialize]
		double semimajorAxis = 0;
		[FieldSerialize]
		double semimajorAxisPC = 0;
		[FieldSerialize]
		double meanAnomaly = 0;
		[FieldSerialize]
		double meanAnomalyPC = 0;
		[FieldSerialize]
		double inclination = 0;
		[FieldSerialize]
		double inclinationPC = 0;
		[FieldSerialize]
		double eccentricity = 0;
		[FieldSerialize]
		double eccentricityPC = 0;
		[FieldSerialize]
		double periapsisLongitude = 0;
		[FieldSerialize]
		double periapsisLongitudePC = 0;
		[FieldSerialize]
		double meanLongitude = 0;
		[FieldSerialize]
		double meanLongitudePC = 0;
		[FieldSerialize]
		double ascendingNodeLongitude = 0;
		[FieldSerialize]
		double ascendingNodeLongitudePC = 0;
		[FieldSerialize]
		double termB = 0;
		[FieldSerialize]
		double termC = 0;
		[FieldSerialize]
		double termS = 0;
		[FieldSerialize]
		double termF = 0;
		[FieldSerialize]
		string materialName = "";

		[FieldSerialize]
		double orbitingPeriod = 0;
		[FieldSerialize]
		double rotationPeriod = 0;
		[FieldSerialize]
		double j2000Rotation = 0;

		[FieldSerialize]
		double axialTilt = 0;
		/// <summary>
		/// Defaults to 1, while the other orbital and rotation values default to 0.
		/// </summary>
		[FieldSerialize]
		double oblateness = 1;

		/// <summary>
		/// White, matching the DefaultValue string "255 255 255" on OrbitColor.
		/// </summary>
		[FieldSerialize]
		ColorValue orbitColor = new ColorValue(1, 1, 1);
		[FieldSerialize]
		string glyphName = "";

		public CelestialBodyType()
		{
			// Lets the map editor place bodies of this type.
			AllowEditorCreate = true;
		}
		///<summary>Is this body a planet?</summary>
		[DefaultValue( false )]
		[Description( "Is this body a planet?" )]
		public bool IsPlanet
		{
			get { return isPlanet; }
			set { isPlanet = value; }
		}
		///<summary>Body's diameter in kilometers.</summary>
		[DefaultValue( 1000 )]
		[Description( "Body's diameter in kilometers" )]
		public double Diameter
		{
			get { return diameter; }
			set { diameter = value; }
		}
		///<summary>Distance from the central body in AU.</summary>
		[DefaultValue( 0 )]
		[Description( "Distance from the central body in AU" )]
		public double SemimajorAxis
		{
			get { return semimajorAxis; }
			set { semimajorAxis = value; }
		}
		///<summary>Distance delta in AU per century.</summary>
		[DefaultValue( 0 )]
		[Description( "Distance delta in AU per century" )]
		public double SemimajorAxisPC
		{
			get { return semimajorAxisPC; }
			set { semimajorAxisPC = value; }
		}
		///<summary>Mean anomaly factor, to be multiplied by 2PI.</summary>
		[DefaultValue( 0 )]
		[Description( "Mean anomaly factor (to be multiplied by 2PI)" )]
		public double MeanAnomaly
		{
			// This value is a fraction of a full turn, not degrees, so it is not reduced mod 360;
			// 0.25 means 0.25 × 2π radians.
			get { return meanAnomaly; }
			set { meanAnomaly = value; }
		}
		///<summary>Mean anomaly factor per century, to be multiplied by 2PI.</summary>
		[DefaultValue( 0 )]
		[Description( "Mean anomaly factor per century (to be multiplied by 2PI)" )]
		public double MeanAnomalyPC
		{
			// This value is a fraction of a full turn per century and is stored as given, without
			// reduction.
			get { return meanAnomalyPC; }
			set { meanAnomalyPC = value; }
		}
		///<summary>Orbital inclination in degrees.</summary>
		[DefaultValue( 0 )]
		[Description( "Orbital inclination in degrees" )]
		public double Inclination
		{
			get { return inclination; }
			// The setter keeps only the remainder mod 360, so 370 is stored as 10; C# % keeps the
			// sign, so -370 is stored as -10, not 350.
			set { inclination = value % 360; }
		}
		///<summary>Orbital inclination delta in degrees per century.</summary>
		[DefaultValue( 0 )]
		[Description( "Orbital inclination delta in degrees per century" )]
		public double InclinationPC
		{
			get { return inclinationPC; }
			// A rate is stored as given: reduced mod 360 it would be wrong for any fraction of a
			// century.
			set { inclinationPC = value; }
		}
		///<summary>Orbital eccentricity.</summary>
		[DefaultValue( 0 )]
		[Description( "Orbital eccentricity" )]
		public double Eccentricity
		{
			get { return eccentricity; }
			set { eccentricity = value; }
		}
		///<summary>Orbital eccentricity delta per century.</summary>
		[DefaultValue( 0 )]
		[Description( "Orbital eccentricity delta per century" )]
		public double EccentricityPC
		{
			get { return eccentricityPC; }
			set { eccentricityPC = value; }
		}
		///<summary>Periapsis longitude in degrees.</summary>
		[DefaultValue( 0 )]
		[Description( "Periapsis longitude in degrees" )]
		public double PeriapsisLongitude
		{
			get { return periapsisLongitude; }
			// Reduced mod 360 like the other angles; a negative input stays negative.
			set { periapsisLongitude = value % 360; }
		}
		///<summary>Periapsis longitude delta in degrees per century.</summary>
		[DefaultValue( 0 )]
		[Description( "Periapsis longitude delta in degrees per century" )]
		public double PeriapsisLongitudePC
		{
			get { return periapsisLongitudePC; }
			// Stored as given, like every rate; a rate above 360 degrees per century is not reduced.
			set { periapsisLongitudePC = value; }
		}
		///<summary>Mean longitude in degrees.</summary>
		[DefaultValue( 0 )]
		[Description( "Mean longitude in degrees" )]
		public double MeanLongitude
		{
			get { return meanLongitude; }
			// Reduced mod 360, so 720 is stored as 0.
			set { meanLongitude = value % 360; }
		}
		///<summary>Mean longitude delta in degrees per century.</summary>
		[DefaultValue( 0 )]
		[Description( "Mean longitude delta in degrees per century" )]
		public double MeanLongitudePC
		{
			get { return meanLongitudePC; }
			// Mean longitude rates are often many full turns per century, and all of them are kept,
			// so half a century of 36000.5 is 18000.25 degrees.
			set { meanLongitudePC = value; }
		}
		///<summary>Longitude of the ascending node in degrees.</summary>
		[DefaultValue( 0 )]
		[Description( "Longitude of the ascending node in degrees" )]
		public double AscendingNodeLongitude
		{
			get { return ascendingNodeLongitude; }
			// Reduced mod 360 like the other longitudes.
			set { ascendingNodeLongitude = value % 360; }
		}
		///<summary>Longitude of the ascending node delta in degrees per century.</summary>
		[DefaultValue( 0 )]
		[Description( "Longitude of the ascending node delta in degrees per century" )]
		public double AscendingNodeLongitudePC
		{
			get { return ascendingNodeLongitudePC; }
			// Stored as given, like every rate.
			set { ascendingNodeLongitudePC = value; }
		}
		///<summary>Perturbation term b.</summary>
		[DefaultValue( 0 )]
		[Description( "Perturbation term b" )]
		public double TermB
		{
			get { return termB; }
			set { termB = value; }
		}
		///<summary>Perturbation term c.</summary>
		[DefaultValue( 0 )]
		[Description( "Perturbation term c" )]
		public double TermC
		{
			get { return termC; }
			set { termC = value; }
		}
		///<summary>Perturbation term s.</summary>
		[DefaultValue( 0 )]
		[Description( "Perturbation term s" )]
		public double TermS
		{
			get { return termS; }
			set { termS = value; }
		}
		///<summary>Perturbation term f.</summary>
		[DefaultValue( 0 )]
		[Description( "Perturbation term f" )]
		public double TermF
		{
			get { return termF; }
			set { termF = value; }
		}

		/// <summary>
		/// Picked with the engine's material editor in the property grid.
		/// </summary>
		[Editor( typeof( EditorMaterialUITypeEditor ), typeof( UITypeEditor ) )]
		public string MaterialName
		{
			get { return materialName; }
			set { materialName = value; }
		}


		///<summary>Period of orbit around central body in days.</summary>
		[DefaultValue( 0.0f )]
		[Description( "Period of orbit (around central body) in days" )]
		public double OrbitingPeriod
		{
			get { return orbitingPeriod; }
			set { orbitingPeriod = value; }
		}
		///<summary>Rotation period in days.</summary>
		[DefaultValue( 0 )]
		[Description( "Rotation period in days" )]
		public double RotationPeriod
		{
			get { return rotationPeriod; }
			set { rotationPeriod = value; }
		}
		///<summary>Rotation at J2000 in degrees.</summary>
		[DefaultValue( 0 )]
		[Description( "Rotation at J2000 in degrees" )]
		public double J2000Rotation
		{
			get { return j2000Rotation; }
			// Unlike the other angles, this value is stored without reduction mod 360.
			set { j2000Rotation = value; }
		}
		///<summary>Axial tilt in degrees.</summary>
		[DefaultValue( 0.0f )]
		[Description( "Axial tilt in degrees" )]
		public double AxialTilt
		{
			get { return axialTilt; }
			// Tilt is reduced mod 360, so 370 is stored as 10, while values between 180 and 360
			// are kept as given.
			set { axialTilt = value % 360; }
		}

		///<summary>Deviation from spherical shape.</summary>
		[DefaultValue( 1 )]
		[Description( "Deviation from spherical shape" )]
		public double Oblateness
		{
			get { return oblateness; }
			set { oblateness = value; }
		}

		[DefaultValue( typeof( ColorValue ), "255 255 255" )]
		[Description( "Color of body's orbit and radius" )]
		public ColorValue OrbitColor
		{
			get { return orbitColor; }
			set { orbitColor = value; }
		}

		/// <summary>
		/// Picked with the engine's texture editor in the property grid.
		/// </summary>
		[Editor( typeof( EditorTextureUITypeEditor ), typeof( UITypeEditor ) )]
		public string GlyphName
		{
			get { return glyphName; }
			set { glyphName = value; }
		}
	}
}
