// Native records of the rasterizer that the classes here only hold; nothing here reads a member
// of them.

public struct BBOX {
}

public struct transMatrix {
}

public struct point {
}

public struct fnt_ElementType {
}

public struct fsg_SplineKey {
}

public struct metricsType {
}

public struct BitMap {
}

public struct verticalMetricsType {
}

public struct _param {
}

public struct fsg_TransformRec {
}

public struct LocalMaxProfile {
}

public struct fsg_WorkSpaceAddr {
}

public struct fsg_WorkSpaceOffsets {
}

public struct fsg_PrivateSpaceOffsets {
}

public struct GlyphBitMap {
}

public struct WorkScan {
}

public struct sbit_State {
}

public struct fs_NewTrans {
}

public struct directory {
}
