/*
 * TEMPORARY, while the data layer is written: compile-only stand-ins for the first-commit screens
 * whose own files cannot compile yet (see README). Each entry is deleted when its screen's file
 * comes into the build; this file goes when the last one does.
 */

// base data

// purchasing and stock
