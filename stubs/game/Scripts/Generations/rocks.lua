-- Generated representation: the engine calls rocks() to build the object's sprites.
function rocks()
end
