/*
 * Wires up a dog, a dog finder, a hand, a bunny and a box on the stub engine, drives them with
 * mouse input and frame steps, and prints what each one ended up doing.
 */
using UnityEngine;

var bark = new GameObject { tag = "dog" }.AddComponent<AudioSource>();
bark.gameObject.AddComponent<Hau>();
var dogs = new GameObject().AddComponent<HauRandom>();
var hand = new GameObject().AddComponent<Movement>();
var bunny = new GameObject();
var animator = bunny.AddComponent<Animator>();
bunny.AddComponent<NewBehaviourScript>();
var box = new GameObject();
var boom = box.AddComponent<AudioSource>();
var hit = box.AddComponent<collision>();
hit.pupu = animator;
hit.pupuobjekti = bunny;

Input.axes["Mouse X"] = 10;
Input.axes["Mouse Y"] = 30;
Engine.Step(1);
// The click stays set through the trigger message and the first step of the loop, which then
// clears it.
Input.buttonsDown.Add(0);
box.SendMessage("OnTriggerStay", bunny.AddComponent<Collider>());
for (int i = 0; i < 3; i++)
    Engine.Step(1);

Debug.Log($"dogs: {dogs.sounds.Length}, hand: {hand.transform.position}, dog played: {bark.isPlaying}");
Debug.Log($"bunny's triggers: {string.Join(", ", animator.triggers)}, bunny gone: {!Engine.objects.Contains(bunny)}, box played: {boom.isPlaying}");
