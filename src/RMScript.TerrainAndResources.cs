using System;
using System.Collections.Generic;

public partial class RMScript : RandomMap
{

/*
createSingleForest():
Parameters:
List<Constraint> constraints - A way to specify specific constraints. You can pass in null if you want.
string name - This is how the Forests are named. This is an "Independent String"
float minSizeFraction - The Minimum size in tiles for the forest.
float maxSizeFraction - The Maximum size in tiles for the forest.
string forestType - See here
float density - How dense is the forest. 0.0 is when it's none. 1.0 is when it's super dense.
float clumpiness - How close may the forests bunch up.
float brush - How much the underbrush
int minBlobs - The minimum of individual forests can be created
int maxBlobs - The maximum of individual forests can be created
int minBlobDistance - The distance between them
int maxBlobDistance - The maximum distance between blobs.
float coherence - How close we follow the shape we describe.
int smoothDistance - How much smoothing to the blob.
float xLocFraction - A desired position on the X axis
float zLocFraction - A desired position on the Z axis

The return value is any bool if the forest was successfully created.
*/
private bool createSingleForest(List<Constraint> constraints, string name, float minFraction, float maxFraction, string forestTypeName, float density, float clumpiness, float brush, int minBlobs, int maxBlobs, float minBlobDistance, float maxBlobDistance, float coherence, int smoothDistance, float xLocFraction, float zLocFraction)
{
    // Setup our Forest Settings
    Area forest = new Area(name);
    // Failure is reported through the Build result; createPlayerForests retries when it is false.
    forest.SetWarnFailure(false);
    // A negative coordinate on either axis means no fixed location. Both must be 0 or more for
    // SetLocation to be called.
    if((xLocFraction >= 0f) && (zLocFraction >= 0f)){
        forest.SetLocation(xLocFraction, zLocFraction);
    }
    forest.SetSize(minFraction, maxFraction);
    forest.SetForestType(forestTypeName);
    forest.SetForestDensity(density);
    forest.SetForestClumpiness(clumpiness);
    forest.SetForestUnderbrush(brush);
    forest.SetMinBlobs(minBlobs);
    forest.SetMaxBlobs(maxBlobs);
    forest.SetMinBlobDistance(minBlobDistance);
    forest.SetMaxBlobDistance(maxBlobDistance);
    forest.SetCoherence(coherence);
    forest.SetSmoothDistance(smoothDistance);
    forest.AddToClass(mClassForest);
    if(constraints != null)
    {
        foreach (Constraint constraint in constraints)
        {
            forest.AddConstraint(constraint);
        }
    }

    // Returns Build's result without retrying, leaving retries to the caller.
    return forest.Build();
}

// desiredCount forests through createSingleForest, named name + index. With avoidWater each also
// keeps avoidWaterDistance from water; with buildOasisConstraint, mInsideOasis keeps to the
// forest built.
private void createForest(List<Constraint> constraints, string name, int desiredCount, float minFraction, float maxFraction, string forestTypeName, float density, float clumpiness, float brush, int minBlobs, int maxBlobs, float minBlobDistance, float maxBlobDistance, float coherence, int smoothDistance, float xLocFraction, float zLocFraction, bool avoidWater, float avoidWaterDistance, bool buildOasisConstraint)
{
    for(int i = 0; i < desiredCount; i++)
    {
        List<Constraint> forestConstraints = new List<Constraint>();
        if(constraints != null)
        {
            forestConstraints.AddRange(constraints);
        }
        if(avoidWater)
        {
            forestConstraints.Add(new WaterDistanceConstraint(name + i + " avoid water", avoidWaterDistance));
        }

        if(createSingleForest(forestConstraints, name + i, minFraction, maxFraction, forestTypeName, density, clumpiness, brush, minBlobs, maxBlobs, minBlobDistance, maxBlobDistance, coherence, smoothDistance, xLocFraction, zLocFraction)
            && buildOasisConstraint)
        {
            mInsideOasis = new AreaMaxDistanceConstraint(name + " Constraint", RandomMap.FindArea(name + i), 1f);
        }
    }
}

private void createForest(List<Constraint> constraints, string name, int desiredCount, float minFraction, float maxFraction, string forestTypeName, float density, float clumpiness, float brush, int minBlobs, int maxBlobs, float minBlobDistance, float maxBlobDistance, float coherence, int smoothDistance)
{
    createForest(constraints, name, desiredCount, minFraction, maxFraction, forestTypeName, density, clumpiness, brush, minBlobs, maxBlobs, minBlobDistance, maxBlobDistance, coherence, smoothDistance, -1f, -1f, false, 0f, false);
}

/*
createPlayerForests():
Parameters:
string settingMapResources - How many resources sets set to map.
List<Constraint> additionalConstraints - A way to specify additional constraints. You can pass in null.
*/
private void createPlayerForests(int settingMapResources, List<Constraint> additionalConstraints)
{
    // Setup our constraints.
    List<Constraint> constraints = new List<Constraint>();

    // Tile counts depend on the resource setting: 2 gives 250–280 tiles, 1 gives 200–220, and any
    // other value 120–150.
    float minSizeFraction = RandomMap.AreaTilesToFraction(settingMapResources == 2 ? 250 : settingMapResources == 1 ? 200 : 120);
    float maxSizeFraction = RandomMap.AreaTilesToFraction(settingMapResources == 2 ? 280 : settingMapResources == 1 ? 220 : 150);

    // Created once and added to every player's list, so all these forests keep 24 from the player
    // class.
    ClassDistanceConstraint avoidPlayerConstraint = new ClassDistanceConstraint("player forest avoid player", mClassPlayer, 24f);

    // Index 0 is never visited; only indexes 1 to cNumberPlayers - 1 are considered.
    for(int i = 1; i < cNumberPlayers; i++)
    {
        // Make sure the player isn't a spectator
        if(!RandomMap.IsPlayerSpectator(i))
        {
            Area playerArea = RandomMap.FindArea("Player" + i);

            // Keeps this forest within 50 of the current player's area.
            constraints.Add(new AreaMaxDistanceConstraint("player forest max constraint" + i, playerArea, 50f));
            constraints.Add(avoidPlayerConstraint);
            constraints.Add(mAvoidAll);
            constraints.Add(mAvoidForest);
            // If there are more additional constraints specified, use those
            if(additionalConstraints != null)
            {
                foreach(Constraint constraint in additionalConstraints)
                {
                    constraints.Add(constraint);
                }
            }

            float locationXFraction = RandomMap.PlayerLocXFraction(i);
            float locationZFraction = RandomMap.PlayerLocZFraction(i);
            // Direction from the map centre (0.5, 0.5) to the player, scaled to length 1 below.
            // For example, a player at (0.8, 0.9) gives (0.3, 0.4), length 0.5, unit vector (0.6,
            // 0.8).
            float dTowardsX = locationXFraction - 0.5f;
            float dTowardsZ = locationZFraction - 0.5f;
            float dTowards = (float)System.Math.Sqrt(dTowardsX * dTowardsX + dTowardsZ * dTowardsZ);

            // A player exactly at the centre has no outward direction, and dividing by zero would
            // give NaN. The fixed diagonal (-0.707, -0.707) has length about 1, so the offset
            // stays 30 tiles.
            if(dTowards == 0f)
            {
                dTowardsX = -0.707f;
                dTowardsZ = -0.707f;
            } else {
                dTowardsX /= dTowards;
                dTowardsZ /= dTowards;
            }

            // The forest is aimed 30 tiles out along the chosen direction, measured on the X-axis
            // tile scale.
            float distanceFraction = RandomMap.XTilesToFraction(30);
            bool placed = false;
            int attempts = 0;

            do
            {
                // Pick a random direction
                float randomAngle = RandomMap.RandFloat(-(float)System.Math.PI * 0.5f, (float)System.Math.PI * 0.5f);
                // Rotates the outward unit vector by randomAngle. The angle stays within ±π/2, so
                // the result never has a component pointing toward the map centre, and the forest
                // is tried on the player's outer side. For example, a player at (0.8, 0.5) has
                // direction (1, 0): angle 0 keeps (1, 0), and angle π/2 gives (0, 1).
                float randomized_dStartX = (float)System.Math.Cos(randomAngle) * dTowardsX - (float)System.Math.Sin(randomAngle) * dTowardsZ;
                float randomized_dStartZ = (float)System.Math.Sin(randomAngle) * dTowardsX + (float)System.Math.Cos(randomAngle) * dTowardsZ;

                // Set up coordinates xFraction and zFraction
                float xFraction = Math.Min(1, Math.Max(0, locationXFraction + (randomized_dStartX * distanceFraction)));
                // Clamping to 0..1 keeps the requested point on the map when the player is within
                // 30 tiles of an edge. The point then lies closer than 30 tiles.
                float zFraction = Math.Min(1, Math.Max(0, locationZFraction + (randomized_dStartZ * distanceFraction)));

                // Each attempt gets its own area name: the player index followed directly by the
                // attempt number, so player 2 attempt 7 gives "player forest 27".
                placed = createSingleForest(constraints, "player forest " + i.ToString() + attempts.ToString(), minSizeFraction, maxSizeFraction, forestType, // These are required
                1f, 0f, 0f, 2, 4, 4f, 8f, 0.25f, 5, // These you can decide if you want to.
                xFraction, zFraction);

                // At most 100 attempts per player; the loop ends on the first successful Build.
                attempts++;
            } while(!placed && attempts < 100); // After multiple attempts, stop trying to fit forests.
            // The list is reused for every player, so it is emptied here. Otherwise the next
            // player's forest would also have to stay within 50 of this player's area and would
            // carry the shared constraints twice.
            constraints.Clear();
        }
    }
}

/*
createHills():
Parameters:
List<Constraint> constraints - Additional Constraints. Recommended that we avoid the player forests. "mAvoidForest".
string hillName - This is how the Hills are named. This is an "Independent String"
int desiredHillCount - How many hills are desired.
int minHillTiles - The minimum size in tiles the hills should be.
int maxHillTiles - The maximum size in tiles the hills should be.
float minCoherence - The minimum blob's shape is similar to the constraints shape.
float maxCoherence - The maximum blob's shape is similar to the constraints shape.
int minSmoothDistance - The minimum amount of smoothing applied to the blob.
int maxSmoothDistance - The maximum amount of smoothing applied to the blob.
int minBlobs - The minimum of individual hills can be created
int maxBlobs - The maximum of individual hills can be created
int minBlobDistance - The distance between them
int maxBlobDistance - The maximum distance between blobs.
float lowestMaxHeight - The lowest the hill will be.
float largestMaxHeight - The highest the hill will be.
float elevationEdgeFalloffDist - How far require before it's considered edge.
int heightBlend - How much blending applied to terrain for smoothing.
*/
private void createHills(List<Constraint> constraints, string hillName, int desiredHillCount, int minHillTiles,
            int maxHillTiles, float minCoherence, float maxCoherence, int minSmoothDistance, int maxSmoothDistance, int minBlobs, int maxBlobs,
            float minBlobDistance, float maxBlobDistance, float lowestMaxHeight, float largestMaxHeight, float elevationEdgeFalloffDist, 
            int heightBlend) {
    // Initialize Our Hill
    for(int hillCount = 0; hillCount < desiredHillCount; hillCount++)
    {
        Area hill = new Area(hillName + hillCount);

        // Randomly choose our size in tiles
        int hillTiles = RandomMap.RandInt(minHillTiles, maxHillTiles);
        // The same fraction is used as minimum and maximum, fixing the area at the drawn tile
        // count.
        float hillSizeFraction = RandomMap.AreaTilesToFraction(hillTiles);
        hill.SetSize(hillSizeFraction, hillSizeFraction); // Minimum and Maximum Fraction

        // Coherence and smoothing are drawn per hill, so hills from one call differ in shape.
        hill.SetCoherence(RandomMap.RandFloat(minCoherence, maxCoherence));
        hill.SetSmoothDistance(RandomMap.RandInt(minSmoothDistance, maxSmoothDistance));
        hill.SetMinBlobs(minBlobs);
        hill.SetMaxBlobs(maxBlobs);
        hill.SetMinBlobDistance(minBlobDistance);
        hill.SetMaxBlobDistance(maxBlobDistance);

        // Linear interpolation of the height cap by drawn size: the smallest hill gets
        // lowestMaxHeight, the largest gets largestMaxHeight. For example, heights 4–10, tiles
        // 100–200 and a draw of 150 give 4 + 6 × 50 / 100 = 7. The arithmetic is float because the
        // height difference is float. maxHillTiles must differ from minHillTiles or the divisor is
        // zero.
        float maxHeight = lowestMaxHeight + (largestMaxHeight - lowestMaxHeight) * (hillTiles - minHillTiles) / (maxHillTiles - minHillTiles);

        // Base height is drawn between 2 and the size-based cap, so larger hills can rise higher
        // but need not.
        float hillBaseHeight = RandomMap.RandFloat(2.0f, maxHeight); 

        hill.SetBaseHeight(hillBaseHeight);
        hill.SetElevationType(ElevationType.ELEVATION_TYPE_HILL);
        hill.SetElevationEdgeFalloffDist(elevationEdgeFalloffDist);
        hill.SetElevationRelative(true);
        hill.SetHeightBlend(heightBlend);
        hill.SetWarnFailure(false);
        if(constraints != null)
        {
            foreach (Constraint constraint in constraints)
            {
                hill.AddConstraint(constraint);
            }
        }
        hill.AddToClass(mClassHill);
        // The Build result is ignored, so a hill that fails is simply left out.
        hill.Build();
    }
}

/*
createCliffs():
Parameters:
List<Constraint> constraints - Additional Constraints. Recommended that we avoid the player forests. "mAvoidForest".
string cliffName - This is how the Cliffs are named. This is an "Independent String"
int desiredCliffCount - How many cliffs are desired.
float minFraction - The Minimum size in tiles for the cliff.
float maxFraction - The Maximum size in tiles for the cliff.
string cliffType - See implemented: random
int edgeCount - "Smooths out the cliff.". The reason why clifs have a gradient to them.
float edgeSize - How much the cliff extends beyond itself.
float edgeVariance - The variance for the cliff.
float edgeSpacing - How much space between each edge of the cliff.
int edgeMapEdge - How much percentage across the map the cliff extends.
int minBlobs - The minimum of individual cliffs can be created.
int maxBlobs - The maximum of individual cliffs can be created.
int minBlobDistance - The distance between them.
int maxBlobDistance - The maximum distance between blobs.
int coherence - How close we follow the shape we describe.
int smoothDistance - How much smoothing to the blob.
float heightVal - How tall the cliff is.
float heightVariance - How much the height of the cliff is allowed to vary between edges.
float heightRamp - How much the edge of the cliff cuts into the body part.
bool heightClampHighEdgeOnRamp - If necessary, keep the heightRamp value as well as heightVal for the edge, even if it means making the cliff smaller than size at this height.
string mixName - The term for the mix of terrains to paint the area with.
float xLocFraction - A desired position on the X axis
float yLocFraction - A desired position on the Z axis
bool bBuildCliffConstraint - Build a constraint for the mountains
List<InfluenceSegment> influenceSegments - Cliffs influence who moves through them basically. Prevents forcing a cliff movement.
buildTerrainSettings buildSettings - How the buildings are to be built. They can be built by all areas, or individually, or possibly some feature depending on needs.
*/
private void createCliffs(List<Constraint> constraints, string cliffName, int desiredCliffCount, float minFraction, float maxFraction, string cliffTypeName,
int edgeCount, float edgeSize, float edgeVariance, float edgeSpacing, int edgeMapEdge, int minBlobs, int maxBlobs, float minBlobDistance, 
float maxBlobDistance, float coherence, int smoothDistance, float heightVal, float heightVariance, float heightRamp, bool heightClampHighEdgeOnRamp, 
string mixName, float xLocFraction, float zLocFraction, bool bBuildCliffConstraint, List<InfluenceSegment> influenceSegments, buildTerrainSettings buildSettings)
{
    // With eBuildIndividual each cliff is built inside the loop. With eBuildAllAreas the loop only
    // defines the areas and one BuildAllAreas call after it builds them, so the failure limit and
    // mInsideCanyon apply only in individual mode.
    int cliffFailureCount = 0;
    for(int i = 0; i < desiredCliffCount; i++)
    {
        // Initialize our Cliff and it's settings
        mBigCliff = new Area(cliffName + i);
        mBigCliff.SetWarnFailure(false);
        mBigCliff.SetSize(minFraction, maxFraction);
        mBigCliff.SetCliffType(cliffTypeName);
        mBigCliff.AddToClass(mClassCliff);
        mBigCliff.SetCliffEdge(edgeCount, edgeSize, edgeVariance, edgeSpacing, edgeMapEdge);
        mBigCliff.SetCliffHeight(heightVal, heightVariance, heightRamp, heightClampHighEdgeOnRamp);

        if((xLocFraction >= 0f) && (zLocFraction >= 0f)){
            mBigCliff.SetLocation(xLocFraction, zLocFraction);
        }
        mBigCliff.SetMix(mixName);
        mBigCliff.SetMinBlobs(minBlobs);
        mBigCliff.SetMaxBlobs(maxBlobs);
        mBigCliff.SetMinBlobDistance(minBlobDistance);
        mBigCliff.SetMaxBlobDistance(maxBlobDistance);
        mBigCliff.SetCoherence(coherence);
        mBigCliff.SetSmoothDistance(smoothDistance);

        if(influenceSegments != null)
        {
            foreach (InfluenceSegment segment in influenceSegments)
            {
                mBigCliff.AddInfluenceSegment(segment.xFraction1, segment.zFraction1, segment.xFraction2, segment.zFraction2);
            }
        }

        // If there are more additional constraints specified, use those
        if(constraints != null)
        {
            foreach(Constraint constraint in constraints)
            {
                mBigCliff.AddConstraint(constraint);
            }
        }

        // Decided if you want to build artistically or to just have as constraint.
        if(buildSettings == buildTerrainSettings.eBuildIndividual)
        {
            // Only consecutive failures count, because a success resets the counter. A second
            // failure in a row abandons the remaining cliffs.
            if(!mBigCliff.Build())
            {
                cliffFailureCount++;
                if(cliffFailureCount >= 2)
                {
                    break;
                }
            }
            else
            {
                cliffFailureCount = 0;
            }

            if(bBuildCliffConstraint)
            {
                // Replaced on each pass, so mInsideCanyon ends up tied to the last cliff reached.
                // It is set even when that cliff's Build returned false, as long as the loop did
                // not stop.
                mInsideCanyon = new AreaMaxDistanceConstraint(cliffName + " Constraint", mBigCliff, 1f);
            }
        }
    }
    // Builds all of the areas at once.
    if(buildSettings == buildTerrainSettings.eBuildAllAreas)
        BuildAllAreas();
}

/*
createWaterType()
Parameters:
List<Constraint> constraints - Additional Constraints. Recommended that we avoid the player forests. "mAvoidForest".
string waterName - This is how the water is named.
int desiredWaterCount - Becasue you know not all maps are praised with lakes huh?
float minFraction - The Minimum size in tiles for the water.
float maxFraction - The Maximum size in tiles for the water.
string waterType - Based on ATLAS ForestPresets-Water
float height - The height of the water. Some maps say -4 is coolio. 
int minBlobs - The minimum of individual waters can be created.
int maxBlobs - The maximum of individual waters can be created.
int minBlobDistance - The distance between them.
int maxBlobDistance - The maximum distance between blobs.
int coherence - How close we follow the shape we describe.
int smoothDistance - How much smoothing to the blob.
float xLocFraction - A desired position on the X axis
float yLocFraction - A desired position on the Z axis
*/
private void createWaterType(List<Constraint> constraints, string waterName, int desiredWaterCount, float minFraction, float maxFraction, string waterTypeName, float height, 
                             int minBlobs, int maxBlobs, float minBlobDistance, float maxBlobDistance, float coherence, int smoothDistance, float xLocFraction, float zLocFraction)
{
    // A count of 0 builds no water. Each lake gets its index appended to the name.
    for(int waterCount = 0; waterCount < desiredWaterCount; waterCount++)
    {
        Area water = new Area(waterName + waterCount);
        water.SetSize(minFraction, maxFraction);
        water.SetWaterType(waterTypeName);
        water.SetBaseHeight(height);
        water.SetMinBlobs(minBlobs);
        water.SetMaxBlobs(maxBlobs);
        water.SetMinBlobDistance(minBlobDistance);
        water.SetMaxBlobDistance(maxBlobDistance);
        if((xLocFraction >= 0f) && (zLocFraction >= 0f)){
            water.SetLocation(xLocFraction, zLocFraction);
        }
        water.SetCoherence(coherence);
        water.SetSmoothDistance(smoothDistance);
        water.SetWarnFailure(false);
        if(constraints != null)
        {
            foreach (Constraint constraint in constraints)
            {
                water.AddConstraint(constraint);
            }
        }
        water.Build();
    }
}

private void createWaterType(List<Constraint> constraints, string waterName, int desiredWaterCount, float minFraction, float maxFraction, string waterTypeName, float height,
                             int minBlobs, int maxBlobs, float minBlobDistance, float maxBlobDistance, float coherence, int smoothDistance)
{
    createWaterType(constraints, waterName, desiredWaterCount, minFraction, maxFraction, waterTypeName, height, minBlobs, maxBlobs, minBlobDistance, maxBlobDistance, coherence, smoothDistance, -1f, -1f);
}

/*
createRiver()
Parameters:
List<Constraint> constraints - Additional Constraints. Recommended that we avoid the player forests. "mAvoidForest".
string waterName - This is how the water is named.
float minFraction - The Minimum size in tiles for the water.
float maxFraction - The Maximum size in tiles for the water.
string waterType - Based on ATLAS ForestPresets-Water
float height - The height of the water. Some maps say -4 is coolio. 
flat coherence - How close we follow the shape we describe.
int smoothDistance - How much smoothing to the blob.
float xLocFraction - A desired position on the X axis
float yLocFraction - A desired position on the Z axis
List<InfluenceSegment> riverSegments - A riversegement to add to.
List<InfluenceSegment> shallowSegments - A list of influecne segments to be added. They will be shallow.
float shallowHeight - How shallow the shallow is.
*/
private void createRiver(List<Constraint> constraints, string waterName, float minFraction, float maxFraction, string waterTypeName, float height, 
                        float coherence, int smoothDistance, float xLocFraction, float zLocFraction, List<InfluenceSegment> riverSegments, 
                        List<InfluenceSegment> shallowSegments, float shallowHeight)
{
    Area water = new Area(waterName);
    water.SetSize(minFraction, maxFraction);
    water.SetWaterType(waterTypeName);
    water.SetBaseHeight(height);
    // With no blobs, the river's shape comes from the influence segments added below.
    water.SetMinBlobs(0);
    water.SetMaxBlobs(0);
    water.SetMinBlobDistance(5f);
    water.SetMaxBlobDistance(10f);

     if((xLocFraction >= 0f) && (zLocFraction >= 0f)){
        water.SetLocation(xLocFraction, zLocFraction);
    }
    water.SetCoherence(coherence);
    water.SetSmoothDistance(smoothDistance);
    water.SetWarnFailure(false);
    if(riverSegments != null)
    {
        foreach (InfluenceSegment segment in riverSegments)
        {
            water.AddInfluenceSegment(segment.xFraction1, segment.zFraction1, segment.xFraction2, segment.zFraction2);
        }
    }
    if(constraints != null)
    {
        foreach (Constraint constraint in constraints)
        {
            water.AddConstraint(constraint);
        }
    }
    // The river is built before any shallow is created, so each shallow is laid out after the
    // water exists.
    water.Build();

    // Create Shallow Segment in the River if we have one
    if(shallowSegments != null)
    {
        int segmentCount = 0;
        foreach(InfluenceSegment segment in shallowSegments) {
                // Post-increment numbers the shallows from 0, giving names ending in " Shallow0",
                // " Shallow1" and so on. Every shallow uses size 0.035–0.045 and coherence 0.9,
                // whatever the river's settings.
                createShallow(waterName + " Shallow" + segmentCount++, 0.035f, 0.045f, 0.9f, shallowHeight, segment);
        }
    }
}

/*
createShallow()

Parameters:
string shallowName - Name of shallow
float minFraction, float maxFraction - The minimum and maximum fractions of the map for the shallows to take up
float coherence - How tightly the shape of the shallow should be followed
float height - The height of the shallow (should be kept low for environmental consistency)
InfluenceSegment segment - An influence segment if we need to specify a different one to the class instance
*/
private void createShallow(string shallowName, float minFraction, float maxFraction, float coherence, float height, InfluenceSegment segment)
{
        Area shallow = new Area(shallowName);
        shallow.SetSize(minFraction, maxFraction);
        shallow.SetCoherence(coherence);
        shallow.SetSmoothDistance(5);
        // The shallow is centred on the segment's first endpoint and shaped along the whole
        // segment.
        shallow.SetLocation(segment.xFraction1, segment.zFraction1);
        shallow.SetBaseHeight(height);
        shallow.SetElevationType(ElevationType.ELEVATION_TYPE_HILL);
        shallow.SetElevationEdgeFalloffDist(10f);
        shallow.SetElevationRelative(true);
        shallow.SetHeightBlend(2);
        shallow.SetWarnFailure(false);
        shallow.AddInfluenceSegment(segment.xFraction1, segment.zFraction1, segment.xFraction2, segment.zFraction2);
        // Shallows join mClassHill, so any constraint keeping away from hills also keeps away from
        // shallows.
        shallow.AddToClass(mClassHill);
        shallow.Build();
}

/*
createIslands()

Parameters:
constraints - Additional constraints for the islands
string islandName - string name of islands
int desiredIslandCount - The number of islands to attempt to create
float minFraction, float maxFraction - The minimum and maximum fractions of the map for the islands to take up
float baseHeight - The height of the islands
float coherence - How tightly the shape of the island should follow the influenceSegment shape
int smoothDistance - How much smothing to apply to the island
int heightBlend - How much blending to apply to the island
int elevationType - elevationType noise or hill
float noiseFreq - Frequency for random/music/noise terrain generation
int noiseOctaves - Number of octaves for noise generation
float noisePersistence - Persistence of noise
float noiseVariation - How much phases or octaves differ between each island
float noiseBias - At 1, the top point of the island is halfway up the vertical. At 0, it's very bottom. At -1, it is at midpoint
float xLocFractation, float zLocFraction - Optionally, the location of one/all the islands
List<InfluencePoint> influencePoints - Optionally, list of influence points for the islands
List<InfluenceSegment> influenceSegments - Optionally, list of influence segments for the islands (how the shape of the island follows)
buildTerrainSettings - Choice of building all areas or one by one, depending on needs
*/
private void createIslands(List<Constraint> constraints, string islandName, int desiredIslandCount, float minFraction, float maxFraction, float baseHeight,
        string mixName, float coherence, int smoothDistance, int heightBlend, ElevationType elevationType, float noiseFreq, int noiseOctaves,
        float noisePersistence, float noiseVariation, float noiseBias, float xLocFraction, float zLocFraction, List<InfluencePoint> influencePoints,
        List<InfluenceSegment> influenceSegments, buildTerrainSettings buildSettings)
{
    // Counts consecutive Build failures. Used only with eBuildIndividual, since eBuildAllAreas
    // builds everything after the loop.
    int islandFailureCount = 0;
    for(int i = 0; i < desiredIslandCount; i++)
    {
        // Initialize our Islands and it's settings
        Area islands = new Area(islandName + i);
        islands.SetSize(minFraction, maxFraction);
        islands.SetBaseHeight(baseHeight);
        islands.SetMix(mixName);
        if((xLocFraction >= 0f) && (zLocFraction >= 0f)){
        islands.SetLocation(xLocFraction, zLocFraction);
        }
        islands.SetElevationType(elevationType);
        islands.SetElevationNoiseParams(noiseFreq, noiseOctaves, noisePersistence, noiseVariation, noiseBias);
        islands.SetCoherence(coherence);
        islands.SetSmoothDistance(smoothDistance);
        islands.AddToClass(mClassIsland);
        islands.SetHeightBlend(heightBlend);

        if(influencePoints != null)
        {
            foreach (InfluencePoint point in influencePoints)
            {
                islands.AddInfluencePoint(point.xFraction, point.zFraction);
            }
        }
        if(influenceSegments != null)
        {
            foreach (InfluenceSegment segment in influenceSegments)
            {
                islands.AddInfluenceSegment(segment.xFraction1, segment.zFraction1, segment.xFraction2, segment.zFraction2);
            }
        }

        // If there are more additional constraints specified, use those
        if(constraints != null)
        {
            foreach(Constraint constraint in constraints)
            {
                islands.AddConstraint(constraint);
            }
        }

        // Decided if you want to build artistically or to just have as constraint.
        if(buildSettings == buildTerrainSettings.eBuildIndividual)
        {
            // Up to four failures in a row are passed over; a fifth consecutive failure abandons
            // the remaining islands. A failed island still uses its index, so fewer than
            // desiredIslandCount islands may exist.
            if(!islands.Build())
            {
                islandFailureCount++;
                if(islandFailureCount < 5)
                {
                    continue;
                }
                else
                {
                    break;
                }
            }
            else
            {
                islandFailureCount = 0;
            }
        }
    }
    // Builds all of the areas at once.
        if(buildSettings == buildTerrainSettings.eBuildAllAreas)
            RandomMap.BuildAllAreas();
}

/*
createOasis()

Parameters:
List<Constraint> forestConstraints - Additional constraints for the OASIS' Forest ONLY
string oasisName - The nae of the oasis
float forestFraction, float waterFraction - Custom fractions of the map for forests and water to occupy. It will stem from the oasis' origin or center.
string forestType -  Forest to create the oasis with. (Based on ATLAS ForestPresets-Forest)
string waterType - Water to create the oasis with. (Based on ATLAS ForestPresets-Water)
float xLocFraction, zLocFraction - Location of the oasis on the map, if necessary
*/
private void createOasis(List<Constraint> forestConstraints, string oasisName, float forestFraction, float waterFraction, string forestType, string waterType, float xLocFraction, float zLocFraction)
{
    // An empty list, so the oasis water is placed with no constraints; forestConstraints apply
    // only to the forest.
    List<Constraint> waterConstraints = new List<Constraint>();

    // The water is created first: one lake of exactly waterFraction at height -2. The forest
    // follows at the same location.
    createWaterType(waterConstraints, oasisName + " Water", 1, waterFraction, waterFraction, 
    waterType, -2f, 3, 5, 10f, 30f, 0.5f, 25, xLocFraction, zLocFraction);

    createForest(forestConstraints, oasisName + " Forest", 1, forestFraction, forestFraction, forestType,
    0.25f, 0.5f, 0f, 1, 1, 5f, 20f, 0.8f, 4, xLocFraction, zLocFraction, true, 4f, true);
}

private void createPath(List<InfluencePoint> waypoints, int pointsPerWaypoint, string name, string pathTexture, float minSize, float maxSize, float coherence, int smoothDistance, float randomness)
{
    // Step along each waypoint segment as a fraction of its length; pointsPerWaypoint 4 gives
    // 0.25. pointsPerWaypoint must be positive.
    float pointIncrement = 1f/pointsPerWaypoint;
    
    // Each consecutive pair of waypoints forms one segment, so fewer than two waypoints produce no
    // path.
    for (int i = 0; i < waypoints.Count - 1; i++)
    {
        InfluenceSegment visualizer = new InfluenceSegment(waypoints[i].xFraction, waypoints[i].zFraction, waypoints[i+1].xFraction, waypoints[i+1].zFraction);
        
        for (int j = 0; j < pointsPerWaypoint - 1; j++)
        {
            float xStart, xEnd, zStart, zEnd;
            
            visualizer.GetPoint (pointIncrement*j, out xStart, out zStart);
            visualizer.GetPoint (pointIncrement*(j+1), out xEnd, out zEnd);
            
            // Each endpoint moves independently by up to ±randomness on each axis, so neighbouring
            // pieces need not meet exactly; this is what makes the path wander.
            InfluenceSegment p = new InfluenceSegment(xStart + RandomMap.RandFloat(-randomness, randomness), 
                zStart + RandomMap.RandFloat(-randomness, randomness), xEnd + RandomMap.RandFloat(-randomness, randomness),
                zEnd + RandomMap.RandFloat(-randomness, randomness));
            
            float pathX, pathZ;
            // The piece's area is centred on the midpoint of its jittered segment.
            p.GetMidpoint(out pathX, out pathZ);
            
            // The segment index and piece index are appended with no separator.
            Area path = new Area(name + i + j);
            path.SetCoherence(coherence);
            path.SetLocation(pathX, pathZ);
            path.AddInfluenceSegment(p.xFraction1, p.zFraction1, p.xFraction2, p.zFraction2);
            path.SetSize(minSize, maxSize);
            path.SetTerrainType(pathTexture);
            path.SetWarnFailure(false);
            // Zero blobs, so the area follows only the influence segment.
            path.SetBlobParams(0, 0, 0f, 0f);
            path.SetSmoothDistance(smoothDistance);
            path.AddToClass(mClassPath);
            path.Build();
        }
    }
}

//Convert mMapMineSize to gold mine tpn.
private string goldMineSizeLookup(mapMineSizes size)
{
    switch(size)
    {
        case mapMineSizes.eSmallMine: return "Skirmish_MineGoldSmall_1";
        case mapMineSizes.eMediumMine: return "Skirmish_MineGoldSmall_2";
        case mapMineSizes.eLargeMine: return "Skirmish_MineGoldSmall_3";
        case mapMineSizes.eHugeMine: return "Skirmish_MineGoldSmall_4";
        // eMaxMine and any value not listed both return "MineGold".
        case mapMineSizes.eMaxMine: return "MineGold";
    }

    return "MineGold"; // Default so C# doesn't yell at me.
}

//Convert mMapMineSize to stone mine tpn.
private string stoneMineSizeLookup(mapMineSizes size)
{
    switch(size)
    {
        case mapMineSizes.eSmallMine: return "Skirmish_MineStoneSmall_1";
        case mapMineSizes.eMediumMine: return "Skirmish_MineStoneSmall_2";
        case mapMineSizes.eLargeMine: return "Skirmish_MineStoneSmall_3";
        case mapMineSizes.eHugeMine: return "Skirmish_MineStoneSmall_4";
        // eMaxMine and any value not listed both return "MineStone".
        case mapMineSizes.eMaxMine: return "MineStone";
    }

    return "MineStone"; // Default so C# doesn't yell at me.
}

private void PlaceResourceInQuadrants(int count, QuadrantPlacement place)
{
    int countPerQuadrant = count / 4;
    int modulus = count % 4; // We have to place the remainders somewhere, since it was determined by fraction.
        
    // Spreads the remainder over the first three quadrants. Each of modulus/1, /2 and /3 reaches 1
    // only when modulus is at least 1, 2 or 3. For example, count 7 gives 1 each plus remainder 3,
    // so 2, 2, 2, 1.
    place(-1f, -1f, 0, countPerQuadrant + Math.Min(1, modulus/1));
    place(1f, 1f, 1, countPerQuadrant + Math.Min(1, modulus/2));
    place(-1f, 1f, 2, countPerQuadrant + Math.Min(1, modulus/3));
    // This quadrant never takes a remainder, since modulus is at most 3.
    place(1f, -1f, 3, countPerQuadrant );
}

/*
Pass in mod rules tables and the mapresource setting to return the value inside.
*/
private int GetResourcePerPlayerFromTable(int[,] resourceTable, int settingMapResources, int resourceIndex)
{
    // Rows are indexed by the resource setting and columns by resource. The per-player entry is
    // multiplied by the non-spectator count, so 3 per player with 4 players gives 12.
    // settingMapResources must be a valid row index.
    return resourceTable[settingMapResources, resourceIndex] * cNumberNonSpectatorPlayers;
}

private bool createGoldMine(List<Constraint> constraints, string areaName, int desiredGoldMineCount, float minDistance, float maxDistance, float xLocFraction, float zLocFraction, mapMineSizes mineSize)
{
    ObjectDef goldMine = new ObjectDef(areaName);
    goldMine.AddItem(goldMineSizeLookup(mineSize), 1, 0f);

    // minDistance and maxDistance are X-axis map fractions, converted to meters here.
    goldMine.SetMinDistance(RandomMap.XFractionToMeters(minDistance));
    goldMine.SetMaxDistance(RandomMap.XFractionToMeters(maxDistance));
    if(constraints != null)
    {
        foreach(Constraint constraint in constraints)
        {
            goldMine.AddConstraint(constraint);
        }
    }
    
    int placed = -1;
    int tries = -1;
        // Retries happen only when exactly one mine is requested. tries starts at -1, so up to 101
        // PlaceAtLoc calls are made. Larger requests get a single call.
        do
        {
            placed = goldMine.PlaceAtLoc(0, xLocFraction, zLocFraction, desiredGoldMineCount);
            tries++;
        }
        while(desiredGoldMineCount == 1 && (placed == 0 && tries < 100));

    // True when the last PlaceAtLoc call returned a non-zero count.
    return placed != 0;
}

private void createStoneMine(List<Constraint> constraints, string areaName, int desiredStoneMineCount, float minDistance, float maxDistance, float xLocFraction, float zLocFraction, mapMineSizes mineSize)
{
    ObjectDef stoneMine = new ObjectDef(areaName);
    stoneMine.AddItem(stoneMineSizeLookup(mineSize), 1, 0f);

    stoneMine.SetMinDistance(RandomMap.XFractionToMeters(minDistance));
    stoneMine.SetMaxDistance(RandomMap.XFractionToMeters(maxDistance));
    if(constraints != null)
    {
    foreach(Constraint constraint in constraints)
        {
            stoneMine.AddConstraint(constraint);
        }
    }

    int placed = -1;
    int tries = -1;
        // Same retry rule as the gold mine: only a single requested mine is retried, up to 101
        // calls. The outcome is not returned.
        do
        {
            placed = stoneMine.PlaceAtLoc(0, xLocFraction, zLocFraction, desiredStoneMineCount);
            tries++;
        }
        while(desiredStoneMineCount == 1 && (placed == 0 && tries < 100));
}

private void createMineCluster(List<Constraint> constraints, string areaName, int desiredCount, float minDistance, float maxDistance, float xLocFraction,
float zLocFraction, int clusterObjects, mapMineSizes size)
{
    for(int cluster = 0; cluster < desiredCount; cluster++)
    {
        Area mineArea = new Area(areaName + cluster);
        mineArea.SetWarnFailure(false);
        // Here minDistance and maxDistance are passed as the area's size fractions, not as
        // distances.
        mineArea.SetSize(minDistance, maxDistance);
        mineArea.SetCoherence(1f);
        mineArea.AddToClass(mClassMineCluster);
        // Same rule as elsewhere: a negative coordinate leaves the location unset.
        if((xLocFraction >= 0f) && (zLocFraction >= 0f)){
            mineArea.SetLocation(xLocFraction, zLocFraction); 
        } 
        if(constraints != null)
        {
        foreach(Constraint constraint in constraints)
            {
                mineArea.AddConstraint(constraint);
            }
        }
        // Mines go in only when the cluster area built. Each cluster gets clusterObjects stone
        // mines and one more gold mine than that.
        if(mineArea.Build())
        {
            // Stone one first.
            ObjectDef stone = new ObjectDef(areaName + cluster + " Stone");
            stone.AddItem(stoneMineSizeLookup(size), 1, 0f);
            stone.PlaceInArea(0, mineArea, clusterObjects);
            
            // Then, Gold one after.
            ObjectDef gold = new ObjectDef(areaName + cluster + " Gold");
            gold.AddItem(goldMineSizeLookup(size), 1, 0f);
            gold.PlaceInArea(0, mineArea, clusterObjects+1);
        }
    }
}

private void createHuntables(List<Constraint> constraints, int desiredHuntableCount, int minNumberPerHerd, int maxNumberPerHerd)
{
    // Drawn once, so every group placed by this call has the same herd size.
    int herdSize = RandomMap.RandInt(minNumberPerHerd, maxNumberPerHerd);
    int huntableBlobFailureCount = 0;

    for(int i = 0; i < desiredHuntableCount; i++)
    {
        GenericHuntingArea huntableGroup = new GenericHuntingArea(region, huntableType, herdSize);

        if(constraints != null)
        {
            foreach(Constraint constraint in constraints)
            {
                huntableGroup.MainArea.AddConstraint(constraint);
            }
        }

        // The failure count is never reset, so two failures in total, consecutive or not, stop
        // further placement with an info message.
        if(!huntableGroup.Place())
        {
            huntableBlobFailureCount++;
        }
        if(huntableBlobFailureCount > 1)
        {
            RandomMap.Info("Too many Huntables failed to place!");
            return;
        }
    }
}

private int createSkirmishHuntables(List<Constraint> constraints, string areaName, int desiredHuntableCount, int minNumberPerHerd, int maxNumberPerHerd,
float distance, float xLocFraction, float zLocFraction)
{
    ObjectDef skirmishHuntable = new ObjectDef(areaName);
    skirmishHuntable.AddItem(huntableType, 1, 1f);
    skirmishHuntable.SetCreateHerd(true);

    ObjectDef skirmishHuntable_Trees = new ObjectDef(areaName + " trees");
    // The tree count is drawn once here, so every area from this call gets the same number of
    // trees.
    skirmishHuntable_Trees.AddItem(stragglerTreeType, RandomMap.RandInt(1, 3), 5f);
    skirmishHuntable_Trees.SetCreateHerd(true);

    // ==========

    int placedCount = 0; // Amount placed.
    int areaCount = 0; // Amount made. Using a count just in case either fails (makes sure stuff is balanced)
    int totalFailures = 0; // Number of times we failed to build.
    int count = desiredHuntableCount; // Reusable counter.
    // A failed build decrements i so the same slot is tried again, while areaCount still rises so
    // each attempt gets a new area name. The loop stops once failures exceed 10 ×
    // desiredHuntableCount (for 4 herds, on the 41st failure), and the return value then counts
    // only the herds actually built.
    for(int i = 0; i < count; i++)
    {
        // Define initial Area
        Area huntable = new Area(areaName + " Area " + areaCount);
        huntable.SetSize(RandomMap.AreaTilesToFraction(60), RandomMap.AreaTilesToFraction(80));
        huntable.SetTerrainType(forestTerrainTexture);
        huntable.SetCoherence(0.6f);
        huntable.SetSmoothDistance(3);
        huntable.SetConstraintBufferParameters(3f, 0.3f, 0.7f);

        // Set location if desired
        if((xLocFraction >= 0f) && (zLocFraction >= 0f))
        {
            // Shifts the requested location by up to ±distance on each axis, only when a location
            // was given. The result is not clamped to the map.
            huntable.SetLocation(xLocFraction + RandomMap.RandFloat(-distance, distance),
            zLocFraction + RandomMap.RandFloat(-distance, distance));
        }

        // Soft Fail, loop periodically, and adhere to constraints.
        huntable.SetWarnFailure(false);

        if(constraints != null)
        {
            foreach(Constraint constraint in constraints)
            {
                huntable.AddConstraint(constraint);
            }
        }

        // Each built area draws its own herd size between min and max and receives one tree group.
        if(huntable.Build())
        {
            // Place the actual object.
            skirmishHuntable.PlaceInArea(0, huntable, RandomMap.RandInt(minNumberPerHerd, maxNumberPerHerd));

            // Place trees for herding.
            skirmishHuntable_Trees.PlaceInArea(0, huntable, 1);

            placedCount++;
        }
        else
        {
            i = i - 1; // Setup so that we do it again to avoid failure.
            totalFailures++; // Increase amount we've failed
        }

        if(totalFailures > 10 * desiredHuntableCount)
        {
            break; // We've failed way too many times.
        }

        // Increase which we check next. (Increment)
        areaCount++;
    }
    return placedCount;
}

private void createPredators(List<Constraint> constraints, string areaName, int desiredPredatorCount, int minNumberPerHerd,
    int maxNumberPerHerd, float minDistance, float maxDistance, float xLocFraction, float zLocFraction)
{
    ObjectDef predators = new ObjectDef(areaName);

    // Each placement puts down maxNumberPerHerd predators, spaced 4 apart.
    predators.AddItem(predatorType, maxNumberPerHerd, 4.0f);
    predators.SetMinDistance(RandomMap.XFractionToMeters(minDistance));
    predators.SetMaxDistance(RandomMap.XFractionToMeters(maxDistance));
    if(constraints != null)
    {
        foreach(Constraint constraint in constraints)
        {
            predators.AddConstraint(constraint);
        }
    }
    int predatorFailures = 0;
    for(int i = 0; i < desiredPredatorCount; i++)
    {
        // One group per call. Two failures in total end placement with an info message.
        if(predators.PlaceAtLoc(0, xLocFraction, zLocFraction, 1) == 0)
        {
            predatorFailures++;
        }
        if(predatorFailures > 1)
        {
            RandomMap.Info(string.Format("Too many {0} failed to place.", areaName));
            return;
        }
    }
}

private void createDangerousOrHerdables(List<Constraint> constraints, string areaName, int desiredPlacedCount, float minDistance,
    float maxDistance, float xLocFraction, float zLocFraction)
{
    ObjectDef shepherd = new ObjectDef(areaName);

    // The group size comes from skirmishSuggestedDangerousOrHerdableNum, not from a parameter.
    shepherd.AddItem(skirmishDangerousOrHerdableType, skirmishSuggestedDangerousOrHerdableNum, 4.0f);
    shepherd.SetMinDistance(RandomMap.XFractionToMeters(minDistance));
    shepherd.SetMaxDistance(RandomMap.XFractionToMeters(maxDistance));
    shepherd.AddToClass(mClassDangerousAndHerdable);
    if(constraints != null)
    {
        foreach(Constraint constraint in constraints)
        {
            shepherd.AddConstraint(constraint);
        }
    }
    int failPredatorCount = 0;
    for(int i = 0; i < desiredPlacedCount; i++)
    {
        // Same rule as for predators: two failures in total end placement.
        if(shepherd.PlaceAtLoc(0, xLocFraction, zLocFraction, 1) == 0)
        {
            failPredatorCount++;
        }
        if(failPredatorCount > 1)
        {
            RandomMap.Info(string.Format("Too many {0} failed to place.", areaName));
            return;
        }
    }
}

private void createStragglerTrees(List<Constraint> constraints, string areaName, int desiredStragglerTreeCount, float minDistance, float maxDistance,
                                float xLocFraction, float zLocFraction)
{
    ObjectDef straggler = new ObjectDef(areaName);

    // Each placement is a group of 3 straggler trees and 2 grass blades.
    straggler.AddItem(stragglerTreeType, 3, 4.0f);
    straggler.AddItem(grassBladesType, 2, 2.0f);

    straggler.SetMinDistance(RandomMap.XFractionToMeters(minDistance));
    straggler.SetMaxDistance(RandomMap.XFractionToMeters(maxDistance));
    if(constraints != null)
    {
        foreach(Constraint constraint in constraints)
        {
            straggler.AddConstraint(constraint);
        }
    }
    
    // Placed in one call with no retry; the placed count is not checked.
    straggler.PlaceAtLoc(0, xLocFraction, zLocFraction, desiredStragglerTreeCount);
}

// Over the whole map: up to half the map from its centre.
private void createStragglerTrees(List<Constraint> constraints, string areaName, int desiredStragglerTreeCount)
{
    createStragglerTrees(constraints, areaName, desiredStragglerTreeCount, 0.0f, 0.5f, 0.5f, 0.5f);
}

private void createBerryTrees(List<Constraint> constraints, string areaName, int desiredBerryTreeCount, int treesPerCluster, float minDistance, float maxDistance,
                              float xLocFraction, float zLocFraction)
{
    ObjectDef berrytree = new ObjectDef(areaName);

    berrytree.AddItem("BerryBush", treesPerCluster, 3.0f);

    berrytree.SetMinDistance(RandomMap.XFractionToMeters(minDistance));
    berrytree.SetMaxDistance(RandomMap.XFractionToMeters(maxDistance));
    if(constraints != null)
    {
        foreach(Constraint constraint in constraints)
        {
            berrytree.AddConstraint(constraint);
        }
    }
    int placed = -1;
    int tries = -1;
        // Retries only when two or fewer groups are requested, up to 101 calls in total. Larger
        // requests get a single attempt.
        do
        {
            placed = berrytree.PlaceAtLoc(0, xLocFraction, zLocFraction, desiredBerryTreeCount);
            tries++;
        }
        while(desiredBerryTreeCount <= 2 && (placed == 0 && tries < 100));
}

private void createBerryTrees(List<Constraint> constraints, string areaName, int desiredBerryTreeCount, int treesPerCluster)
{
    createBerryTrees(constraints, areaName, desiredBerryTreeCount, treesPerCluster, 0.0f, 0.5f, 0.5f, 0.5f);
}

// I decided it was best to make these seperate as reasoning would make this programmatically more reasonable.
private void createShoreFish(List<Constraint> constraints, string areaName, int desiredShoreFishCount, float minDistance, float maxDistance, float xLocFraction,
    float zLocFraction)
{
    ObjectDef shoreFish = new ObjectDef(areaName);

    shoreFish.AddItem("Resource_Fish", 1, 0f);

    shoreFish.SetMinDistance(RandomMap.XFractionToMeters(minDistance));
    shoreFish.SetMaxDistance(RandomMap.XFractionToMeters(maxDistance));
    // Shore fish also avoid the map edge when mFishAvoidEdgeOfMap is set. createWaterFish never
    // adds that constraint.
    if(mFishAvoidEdgeOfMap != null)
        shoreFish.AddConstraint(mFishAvoidEdgeOfMap);
        if(constraints != null)
        {
            foreach(Constraint constraint in constraints)
            {
                shoreFish.AddConstraint(constraint);
            }
        }
    shoreFish.PlaceAtLoc(0, xLocFraction, zLocFraction, desiredShoreFishCount);
}

private void createWaterFish(List<Constraint> constraints, string areaName, int desiredWaterFishCount, float minDistance, float maxDistance, float xLocFraction,
    float zLocFraction)
{
    ObjectDef waterFish = new ObjectDef(areaName);

    waterFish.AddItem("Resource_Fish", 1, 0f);

    waterFish.SetMinDistance(RandomMap.XFractionToMeters(minDistance));
    waterFish.SetMaxDistance(RandomMap.XFractionToMeters(maxDistance));
        if(constraints != null)
        {
            foreach(Constraint constraint in constraints)
            {
                waterFish.AddConstraint(constraint);
            }
        }
    waterFish.PlaceAtLoc(0, xLocFraction, zLocFraction, desiredWaterFishCount);
}

}
