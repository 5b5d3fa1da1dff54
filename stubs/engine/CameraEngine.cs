// Stands in for the animation camera engine: it turns a camera's location and target into the
// host's current view.
internal unsafe partial class Module7
{
    // The view looks from the location at the target, so a camera sitting on its target has no
    // direction and gives 0.
    internal static int SetCameraViewFixedLocationTargetIsPoint(AnimationCamera* cameraControl, double aspectRatio)
    {
        sPoint direction;
        direction.x = cameraControl->location.x - cameraControl->target.x;
        direction.y = cameraControl->location.y - cameraControl->target.y;
        direction.z = cameraControl->location.z - cameraControl->target.z;
        if (direction.x == 0.0 && direction.y == 0.0 && direction.z == 0.0)
            return 0;
        HostSetView(&cameraControl->target, &direction, aspectRatio);
        return 1;
    }

    // The camera stays where it is and takes the path point as its target.
    internal static int SetCameraViewFixed(AnimationPath* cameraTargetAnimationPath, PathPoint* ppt, double aspectRatio, AnimationCamera* cameraControl)
    {
        cameraControl->target = ppt->point;
        return SetCameraViewFixedLocationTargetIsPoint(cameraControl, aspectRatio);
    }
}
